using System.Resources;

namespace Microsoft.Tools.WindowsInstallerXml
{
	public class PcaWarning : WixWarning
	{
		/// <summary>
		/// Instantiate a new PcaWarning.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the warning occurred.</param>
		/// <param name="id">Identifier for the warning.</param>
		/// <param name="resourceName">Resource name for the warning. This will be used to retrieve the warning message.</param>
		/// <param name="level">The warning level for the warning (1 [severe] to 3 [pedantic]).</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		public PcaWarning(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
						
		/// <summary>
		/// The resource manager for this warning.
		/// </summary>
		public override ResourceManager ResourceManager
		{
			get
			{
				return PcaWarning.resourceManager;
			}
		}

		private static ResourceManager resourceManager = new ResourceManager("Microsoft.Tools.WindowsInstallerXml.Data.Messages", System.Reflection.Assembly.GetExecutingAssembly());
	}
}
