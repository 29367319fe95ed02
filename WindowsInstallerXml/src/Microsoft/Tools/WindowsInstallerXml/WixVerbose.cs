namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// Base of the verbose messages.
	/// </summary>
	public abstract class WixVerbose : WixMessage
	{
		/// <summary>
		/// Instantiate a new WixVerbose.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the verbose occurred.</param>
		/// <param name="id">Identifier for the verbose.</param>
		/// <param name="level">The level of the verbose.</param>
		/// <param name="resourceName">Resource name for the verbose text.</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		protected WixVerbose(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
	}
}
