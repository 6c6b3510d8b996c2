using System.Reflection;

[assembly: AssemblyTitle("Texture Mapper")]
[assembly: AssemblyProduct("Texture Mapper")]
[assembly: AssemblyVersion("1.0.0.0")]
