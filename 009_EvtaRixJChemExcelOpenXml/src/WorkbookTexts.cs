namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// Default texts of new workbooks.
    /// </summary>
    internal static class WorkbookTexts
    {
        internal const string DefaultWorksheetName = "Sheet1";
    }
}
