namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// Fixed names used in the workbooks.
    /// </summary>
    internal static class UnicodeStrings
    {
        /// <summary>
        /// The name of the hidden structure sheet.
        /// </summary>
        internal const string StructureSheetName = EvtaRix.JChemExcel.Base.StructureSheet.WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME;
    }
}
