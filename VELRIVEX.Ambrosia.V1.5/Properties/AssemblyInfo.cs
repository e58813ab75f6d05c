using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("VELRIVEX.Ambrosia.V1.5")]
[assembly: AssemblyProduct("VELRIVEX.Ambrosia.V1.5")]
[assembly: AssemblyVersion(VELRIVEX.Versiones.VersionNumber.Number)]
[assembly: AssemblyFileVersion(VELRIVEX.Versiones.VersionNumber.Number)]
[assembly: InternalsVisibleTo("VELRIVEX.Ambrosia.Tests")]
