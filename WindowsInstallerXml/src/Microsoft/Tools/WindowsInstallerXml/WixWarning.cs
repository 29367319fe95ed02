namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// Base of the warning messages.
	/// </summary>
	public abstract class WixWarning : WixMessage
	{
		/// <summary>
		/// Instantiate a new WixWarning.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the warning occurred.</param>
		/// <param name="id">Identifier for the warning.</param>
		/// <param name="level">The level of the warning.</param>
		/// <param name="resourceName">Resource name for the warning text.</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		protected WixWarning(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
	}
}
