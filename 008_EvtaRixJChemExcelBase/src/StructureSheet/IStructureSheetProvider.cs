/*
 * Supplies workbook structure sheets: the current one, or one of a requested StructureSheetType.
 */
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public interface IStructureSheetProvider
    {
        WorkbookStructureSheet Current { get; }
        WorkbookStructureSheet Different(StructureSheetType type);
    }
}
