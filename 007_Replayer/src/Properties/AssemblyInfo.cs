// The tests reach the replay model and drawing behind UCReplayer.CheckSecurity.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Replayer.Tests")]
