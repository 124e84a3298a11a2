using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

[assembly: AssemblyTitle("Velnotro.Integration.Mirilio")]
[assembly: AssemblyDescription("Connects VelnoTro with Mirilio Powerproject")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Elderex Ltd")]
[assembly: AssemblyProduct("Velnotro Integration Tools")]
[assembly: AssemblyCopyright("Copyright © 2018 Elderex Ltd")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// This sets the default COM visibility of types in the assembly to invisible.
// If you need to expose a type to COM, use [ComVisible(true)] on that type.
[assembly: ComVisible(false)]

// The assembly version has following format :
//
// Major.Minor.Build.Revision
//
// You can change the build and revision set using '*' as shown below: '1.0.*'
[assembly: AssemblyVersion("1.4.0.0")]
[assembly: AssemblyFileVersion("1.4.0.0")]
