using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Texture Mapper")]
[assembly: AssemblyProduct("Texture Mapper")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
