/*
 * Declares an empty class that defines no verbose message factory methods.
 */
namespace Microsoft.Tools.WindowsInstallerXml
{
	using System.Resources;

	public class PcaVerboses
	{
	}
}
