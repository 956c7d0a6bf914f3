using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("RalbeRix")]
[assembly: AssemblyDescription("Operator terminal for the production shop floor")]
[assembly: AssemblyProduct("RalbeRix")]
[assembly: ComVisible(false)]

// Build and revision come from the build date and time (days since 2000-01-01, seconds since
// midnight / 2); MainForm shows them as the client's build date. Major and minor must match the
// Service Broker's version.
[assembly: AssemblyVersion("1.0.*")]
