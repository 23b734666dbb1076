using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EquityTrainer.Tests")]
