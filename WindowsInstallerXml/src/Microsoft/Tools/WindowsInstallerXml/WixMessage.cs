using System.Globalization;
using System.Resources;

namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// A message whose text is a resource string formatted with the message's arguments.
	/// </summary>
	public abstract class WixMessage
	{
		private string resourceName;
		private object[] messageArgs;

		/// <summary>
		/// Instantiate a new message.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the message occurred.</param>
		/// <param name="id">Identifier for the message.</param>
		/// <param name="level">The level of the message.</param>
		/// <param name="resourceName">Resource name for the message text.</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		protected WixMessage(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs)
		{
			this.SourceLineNumbers = sourceLineNumbers;
			this.Id = id;
			this.Level = level;
			this.resourceName = resourceName;
			this.messageArgs = messageArgs;
		}

		/// <summary>
		/// Source line information about where the message occurred.
		/// </summary>
		public SourceLineNumberCollection SourceLineNumbers { get; private set; }

		/// <summary>
		/// Identifier for the message.
		/// </summary>
		public int Id { get; private set; }

		/// <summary>
		/// The level of the message.
		/// </summary>
		public int Level { get; private set; }

		/// <summary>
		/// The resource manager that holds the message text.
		/// </summary>
		public abstract ResourceManager ResourceManager { get; }

		/// <summary>
		/// The message text, formatted with the message's arguments.
		/// </summary>
		/// <returns>The message text.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, this.ResourceManager.GetString(this.resourceName), this.messageArgs);
		}
	}
}
