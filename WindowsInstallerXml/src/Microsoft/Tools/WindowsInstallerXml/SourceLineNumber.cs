namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// A position in a source file.
	/// </summary>
	public class SourceLineNumber
	{
		/// <summary>
		/// Instantiate a new SourceLineNumber.
		/// </summary>
		/// <param name="fileName">Path of the source file.</param>
		/// <param name="lineNumber">Line in the source file.</param>
		public SourceLineNumber(string fileName, int lineNumber)
		{
			this.FileName = fileName;
			this.LineNumber = lineNumber;
		}

		/// <summary>
		/// Path of the source file.
		/// </summary>
		public string FileName { get; private set; }

		/// <summary>
		/// Line in the source file.
		/// </summary>
		public int LineNumber { get; private set; }
	}
}
