// The tests enter the analysis behind Main's entry checks.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Calculator.Tests")]
