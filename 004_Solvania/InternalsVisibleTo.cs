// Build file: opens the layer's internal members to the host stand-in and the tests, as the host is opened to them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Host")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Security.Tests")]
