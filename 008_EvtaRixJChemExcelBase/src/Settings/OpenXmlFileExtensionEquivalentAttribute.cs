/*
 * Names the Open XML counterpart of a standard extension enum field, read back by
 * FileExtensionProvider.GetExtensionEquivalent.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
	using System;

	/// <summary>
	/// Restricted to fields, and since AllowMultiple defaults to false, each field carries at most
	/// one equivalent.
	/// </summary>
	[Serializable, AttributeUsage(AttributeTargets.Field)]
	public class OpenXmlFileExtensionEquivalentAttribute : Attribute, IOpenXmlFileExtensionEquivalent
	{
		private readonly ExcelFileExtensions.OpenXmlFileExtension openXmlFileExtension;

		public OpenXmlFileExtensionEquivalentAttribute(ExcelFileExtensions.OpenXmlFileExtension openXmlFileExtension)
		{
			this.openXmlFileExtension = openXmlFileExtension;
		}

		public ExcelFileExtensions.OpenXmlFileExtension OpenXmlFileExtension
		{
			get { return openXmlFileExtension; }
		}
	}
}
