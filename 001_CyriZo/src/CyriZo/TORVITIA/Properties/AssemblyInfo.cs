using System.Reflection;
using System.Runtime.CompilerServices;

// Nombre y versión del programa: los usan frmAcercaDe y Application.UserAppDataPath
// (carpeta de config.xml y enviro.xml del usuario).
[assembly: AssemblyTitle("PIM Xtreme")]
[assembly: AssemblyProduct("PIM Xtreme")]
[assembly: AssemblyCompany("CyriZo")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// The tests drive the program's internal classes (GlobalTORVITIA, Textos, Settings).
[assembly: InternalsVisibleTo("TORVITIA.Tests")]
