using System;
using System.Resources;

namespace Microsoft.Tools.WindowsInstallerXml
{
	/// <summary>
	/// Errors that can be generated while working with an Pca.
	/// </summary>
	public class PcaErrors
	{
		/// <summary>
		/// Attribute only allowed with a certain value for another attribute under Component element.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName">Attribute name.</param>
		/// <param name="otherAttributeName">Other attribute name.</param>
		/// <param name="otherValue">Value of other attribute.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError UnexpectedAttributeWithOtherValue(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName, string otherAttributeName, string otherValue)
		{
			return new PcaError(sourceLineNumbers, 1, 0, "PcaErrors_UnexpectedAttributeWithOtherValue_1", new object[] { elementName,  attributeName, otherAttributeName, otherValue });
		}
		
		/// <summary>
		/// Attribute only allowed with a certain value for another attribute under Component element.
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName">Attribute name.</param>
		/// <param name="value">Value of attribute.</param>
		/// <param name="otherAttributeName">Other attribute name.</param>
		/// <param name="otherValue">Value of other attribute.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError UnexpectedAttributeWithOtherValue(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName, string value, string otherAttributeName, string otherValue)
		{
			return new PcaError(sourceLineNumbers, 1, 0, "PcaErrors_UnexpectedAttributeWithOtherValue_2", new object[] { elementName,  attributeName, value, otherAttributeName, otherValue });
		}
		
		/// <summary>
		/// Attribute only allowed if other attribute is specified
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName">Attribute name.</param>
		/// <param name="otherAttributeName">Other attribute name.</param>
		/// <param name="otherValue">Value of other attribute.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError UnexpectedAttributeWithoutOtherValue(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName, string otherAttributeName, string otherValue)
		{
			return new PcaError(sourceLineNumbers, 2, 0, "PcaErrors_UnexpectedAttributeWithoutOtherValue_1", new object[] { elementName,  attributeName, otherAttributeName, otherValue });
		}
		
		/// <summary>
		/// Attribute required under Component element
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName">Attribute name.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError RequiredAttributeUnderComponent(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName)
		{
			return new PcaError(sourceLineNumbers, 3, 0, "PcaErrors_RequiredAttributeUnderComponent_1", new object[] { elementName,  attributeName });
		}
		
		/// <summary>
		/// Attribute required
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName1">Attribute name 1.</param>
		/// <param name="attributeName2">Attribute name 2.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError RequiredAttribute(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName1, string attributeName2)
		{
			return new PcaError(sourceLineNumbers, 4, 0, "PcaErrors_RequiredAttribute_1", new object[] { elementName,  attributeName1, attributeName2 });
		}
		
		/// <summary>
		/// Attribute required unless nested under Component element
		/// </summary>
		/// <param name="sourceLineNumbers">Source line number.</param>
		/// <param name="elementName">Element name.</param>
		/// <param name="attributeName1">Attribute name 1.</param>
		/// <param name="attributeName2">Attribute name 2.</param>
		/// <returns>Error for message manager.</returns>
		public static PcaError RequiredAttributeNotUnderComponent(SourceLineNumberCollection sourceLineNumbers, string elementName, string attributeName1, string attributeName2)
		{
			return new PcaError(sourceLineNumbers, 5, 0, "PcaErrors_RequiredAttributeNotUnderComponent_1", new object[] { elementName,  attributeName1, attributeName2 });
		}
		
	}
}
