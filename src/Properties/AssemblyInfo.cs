using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DORDANOR")]
[assembly: AssemblyProduct("DORDANOR")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("DORDANOR.Tests")]
