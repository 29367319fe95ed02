/*
 * Checks each Pca message factory's Id, Level, position and formatted text, and that a verbose
 * message built from the same resource name gives the same text as the warning.
 */
namespace Microsoft.Tools.WindowsInstallerXml.Tests
{
	using Xunit;

	public class PcaMessagesTests
	{
		private static readonly SourceLineNumberCollection Position = new SourceLineNumberCollection { new SourceLineNumber("Product.wxs", 12) };

		private static void AssertMessage(WixMessage message, int id, int level, params string[] args)
		{
			Assert.Equal(id, message.Id);
			Assert.Equal(level, message.Level);
			// Same, not Equal: the message must keep the very collection passed in.
			Assert.Same(Position, message.SourceLineNumbers);
			string text = message.ToString();
			int at = 0;
			foreach (string arg in args)
			{
				// The search resumes at the previous match, so arguments must appear in the given
				// order; "A1" found at 10 makes the next search start at 10.
				at = text.IndexOf(arg, at);
				Assert.True(at >= 0, "'" + arg + "' missing from: " + text);
			}
		}

		[Fact]
		public void EveryErrorAndTheWarningFormatTheirArgumentsInOrder()
		{
			AssertMessage(PcaErrors.UnexpectedAttributeWithOtherValue(Position, "E1", "A1", "O1", "V1"), 1, 0, "E1", "A1", "O1", "V1");
			AssertMessage(PcaErrors.UnexpectedAttributeWithOtherValue(Position, "E2", "A2", "X2", "O2", "V2"), 1, 0, "E2", "A2", "X2", "O2", "V2");
			AssertMessage(PcaErrors.UnexpectedAttributeWithoutOtherValue(Position, "E3", "A3", "O3", "V3"), 2, 0, "E3", "A3", "O3", "V3");
			AssertMessage(PcaErrors.RequiredAttributeUnderComponent(Position, "E4", "A4"), 3, 0, "E4", "A4");
			AssertMessage(PcaErrors.RequiredAttribute(Position, "E5", "A5", "B5"), 4, 0, "E5", "A5", "B5");
			AssertMessage(PcaErrors.RequiredAttributeNotUnderComponent(Position, "E6", "A6", "B6"), 5, 0, "E6", "A6", "B6");
			PcaWarning warning = PcaWarnings.MissingComponents(Position);
			// The warning takes no arguments, so only Id 1, Level 2 and the position are checked
			// here.
			AssertMessage(warning, 1, 2);
			Assert.NotEmpty(warning.ToString());
		}

		[Fact]
		public void VerboseReadsItsTextFromTheSameResource()
		{
			// Id 1 and level 3 are given directly; equal text shows this verbose reads the
			// warning's resource string.
			PcaVerbose verbose = new PcaVerbose(Position, 1, 3, "PcaWarnings_MissingComponents_1");
			Assert.Equal(PcaWarnings.MissingComponents(Position).ToString(), verbose.ToString());
		}
	}
}
