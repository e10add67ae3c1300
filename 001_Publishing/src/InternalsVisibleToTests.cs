// The program tests (tests/Publishing.Tests) reach the internal model classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Publishing.Tests")]
