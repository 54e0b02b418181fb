/*
 * Printing scope: the whole workbook, one worksheet, or the selection.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public enum PrintingMode
    {
        Workbook,
        Worksheet,
        Selection
    }
}
