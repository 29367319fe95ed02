namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// Base of the error messages.
	/// </summary>
	public abstract class WixError : WixMessage
	{
		/// <summary>
		/// Instantiate a new WixError.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the error occurred.</param>
		/// <param name="id">Identifier for the error.</param>
		/// <param name="level">The level of the error.</param>
		/// <param name="resourceName">Resource name for the error text.</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		protected WixError(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
	}
}
