using System.Reflection;

// Read by Application.ProductName, Manager.Copyright and the licence version checks.
[assembly: AssemblyTitle("RalleRa")]
[assembly: AssemblyProduct("RalleRa")]
[assembly: AssemblyCompany("Fabrikam Software")]
[assembly: AssemblyCopyright("Copyright © Fabrikam Software")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
