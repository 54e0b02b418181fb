namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    /// <summary>
    /// The hidden structure sheet of one workbook: it stores structures by their hash.
    /// </summary>
    public interface IWorkbookStructureSheet
    {
    }
}
