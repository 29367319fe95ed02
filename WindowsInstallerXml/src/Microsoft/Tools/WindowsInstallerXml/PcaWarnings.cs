namespace Microsoft.Tools.WindowsInstallerXml
{
	using System.Resources;

	/// <summary>
	/// Warnings that can be generated while working with an Pca.
	/// </summary>
	public class PcaWarnings
	{
		public static PcaWarning MissingComponents(SourceLineNumberCollection sourceLineNumbers) { return new PcaWarning(sourceLineNumbers, 1, 2, "PcaWarnings_MissingComponents_1"); }
	}
}
