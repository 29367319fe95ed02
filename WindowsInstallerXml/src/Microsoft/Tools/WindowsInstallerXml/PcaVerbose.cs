using System.Resources;

namespace Microsoft.Tools.WindowsInstallerXml
{
	public class PcaVerbose : WixVerbose
	{
		/// <summary>
		/// Instantiate a new PcaVerbose.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line information about where the verbose occurred.</param>
		/// <param name="id">Identifier for the verbose.</param>
		/// <param name="resourceName">Resource name for the verbose. This will be used to retrieve the verbose message.</param>
		/// <param name="level">The warning level for the verbose (1 [severe] to 3 [pedantic]).</param>
		/// <param name="messageArgs">Arguments for creating a friendly message.</param>
		public PcaVerbose(SourceLineNumberCollection sourceLineNumbers, int id, int level, string resourceName, params object[] messageArgs) :
			base(sourceLineNumbers, id, level, resourceName, messageArgs)
		{
		}
						
		/// <summary>
		/// The resource manager for this verbose.
		/// </summary>
		public override ResourceManager ResourceManager
		{
			get
			{
				return PcaVerbose.resourceManager;
			}
		}

		private static ResourceManager resourceManager = new ResourceManager("Microsoft.Tools.WindowsInstallerXml.Data.Messages", System.Reflection.Assembly.GetExecutingAssembly());
	}
}
