// Replacement for the GsmComm library's GsmComm.Server namespace, written for this project. The program
// only names the namespace (a using in SMSapplication.5.cs) and uses nothing in it; this placeholder
// exists only so that the namespace exists.
namespace GsmComm.Server
{
	internal static class NamespacePlaceholder
	{
	}
}
