using System.Collections.ObjectModel;

namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// The source positions that a message is about.
	/// </summary>
	public class SourceLineNumberCollection : Collection<SourceLineNumber>
	{
	}
}
