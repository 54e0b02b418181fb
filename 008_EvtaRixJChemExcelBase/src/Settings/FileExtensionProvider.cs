/*
 * Turns extension names into the standard or Open XML extension enums and reads the attributes on
 * their fields: the format and description, or a standard extension's Open XML equivalent. Callers
 * parse a name first, then pass the resulting enum value to a lookup method.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
	using System;

	using EvtaRix.NET.Base.Helper;

	public static class FileExtensionProvider
	{
		public static ExcelFileExtensions.StandardFileExtension GetStandardFileExtension(string extension)
		{
			// Matching ignores case; an unknown name throws ArgumentException, and null throws
			// ArgumentNullException.
			return (ExcelFileExtensions.StandardFileExtension) Enum.Parse(typeof(ExcelFileExtensions.StandardFileExtension), extension, true);
		}

		public static ExcelFileExtensions.OpenXmlFileExtension GetOpenXmlFileExtension(string extension)
		{
			return (ExcelFileExtensions.OpenXmlFileExtension) Enum.Parse(typeof(ExcelFileExtensions.OpenXmlFileExtension), extension, true);
		}

		public static IExcelFileExtension GetExtensionDescription(ExcelFileExtensions.StandardFileExtension extension)
		{
			return AttributeHelper.GetCustomEnumAttribute<ExcelFileExtensions.StandardFileExtension, ExcelFileExtensionAttribute>(extension);
		}

		public static IExcelFileExtension GetExtensionDescription(ExcelFileExtensions.OpenXmlFileExtension extension)
		{
			return AttributeHelper.GetCustomEnumAttribute<ExcelFileExtensions.OpenXmlFileExtension, ExcelFileExtensionAttribute>(extension);
		}

		/// <summary>
		/// Only standard extensions carry an equivalent; the result is the
		/// OpenXmlFileExtensionEquivalentAttribute on that enum field.
		/// </summary>
		public static IOpenXmlFileExtensionEquivalent GetExtensionEquivalent(ExcelFileExtensions.StandardFileExtension extension)
		{
			return AttributeHelper.GetCustomEnumAttribute<ExcelFileExtensions.StandardFileExtension, OpenXmlFileExtensionEquivalentAttribute>(extension);
		}
	}
}
