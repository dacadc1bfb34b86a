using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("SM4DC Freeware")]
[assembly: AssemblyProduct("SM4DC Freeware")]
[assembly: AssemblyCompany("PRIDANIA Elektronik")]
[assembly: AssemblyCopyright("Copyright © 2020 PRIDANIA Elektronik")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Sm4dc.Tests")]
