using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("rennolix")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("rennolix.Tests")]
