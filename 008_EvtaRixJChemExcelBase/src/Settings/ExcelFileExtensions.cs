namespace EvtaRix.JChemExcel.Base.Settings.ExcelFileExtensions
{
	/// <summary>
	/// Workbook file types before Open XML. Each member is named like its extension.
	/// </summary>
	public enum StandardFileExtension
	{
		[ExcelFileExtension("xls", "Excel 97-2003 Workbook")]
		[OpenXmlFileExtensionEquivalent(OpenXmlFileExtension.Xlsx)]
		Xls
	}

	/// <summary>
	/// Open XML workbook file types. Each member is named like its extension.
	/// </summary>
	public enum OpenXmlFileExtension
	{
		[ExcelFileExtension("xlsx", "Excel Workbook")]
		Xlsx
	}
}
