using System.Runtime.CompilerServices;

// The tests reach the add-on's internal presenters.
[assembly: InternalsVisibleTo("ProgramLojalnosciowy.Tests")]
