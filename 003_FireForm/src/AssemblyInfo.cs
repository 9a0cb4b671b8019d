using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("FireForm")]
[assembly: AssemblyDescription("Fireforms are A Simple Application Used to Create a C# Class from An Excel File Containing Data of Variables")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("EvneNia")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("Copyright ©  2017")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("e5b6a753-5fbd-45d6-a9f4-2296381a447a")]

// Version information for an assembly consists of the following four values:
//
//    Major Version
//    Minor Version 
//    Build Number
//    Revision
//
[assembly: AssemblyVersion("1.2019.2.7")]
[assembly: AssemblyFileVersion("1.2019.2.7")]
