using System.Resources;

namespace Microsoft.Tools.WindowsInstallerXml
{
	public class PcaError : WixError
	{
		/// <summary>
		/// Instantiate a new PcaError.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the error occurred.</param>
		/// <param name="id">Identifier for the error.</param>
		/// <param name="resourceName">Resource name for the error. This will be used to retrieve the error message.</param>
		/// <param name="level">The warning level for the warning (1 [severe] to 3 [pedantic]).</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		public PcaError(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
						
		/// <summary>
		/// The resource manager for this error.
		/// </summary>
		public override ResourceManager ResourceManager
		{
			get
			{
				return PcaError.resourceManager;
			}
		}

		private static ResourceManager resourceManager = new ResourceManager("Microsoft.Tools.WindowsInstallerXml.Data.Messages", System.Reflection.Assembly.GetExecutingAssembly());
	}
}
