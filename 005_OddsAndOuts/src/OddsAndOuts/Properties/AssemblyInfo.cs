using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("OddsAndOuts.Tests")]
