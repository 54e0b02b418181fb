namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// Fixed names used in the workbooks.
    /// </summary>
    internal static class UnicodeStrings
    {
        /// <summary>
        /// The name of the hidden structure sheet; the same as 008's WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME.
        /// </summary>
        internal const string StructureSheetName = "__JChemStructureSheet";
    }
}
