using System.Reflection;
using System.Runtime.InteropServices;

// Read by the title bar, the status bar and the About screen.
[assembly: AssemblyTitle("EPF Manager")]
[assembly: AssemblyDescription("Keeps Employees' Provident Fund records: companies, employees, monthly wages and contributions, and the statutory monthly and yearly forms.")]
[assembly: AssemblyProduct("EPF Manager")]
[assembly: AssemblyCopyright("Copyright © EPF Manager")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.2.0")]
[assembly: AssemblyFileVersion("1.0.2.0")]
