using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DI5_FileNameCheck")]
[assembly: Guid("66f668ef-6aa0-469f-a77e-c5fa3f10b71b")]

[assembly: AssemblyDescription("Dragon Speech 5 Filename Language Extractor DLL for SalesForce")]
[assembly: AssemblyCompany("Jalvirio")]
[assembly: AssemblyProduct("DI5_FileNameCheck")]
[assembly: AssemblyCopyright("Copyright ® Normenex Communications Inc. 2008. All rights reserved.")]
[assembly: AssemblyTrademark("Dragon Speech")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("5.0.2.0")]
