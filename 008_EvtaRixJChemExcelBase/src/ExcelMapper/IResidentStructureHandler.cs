/*
 * Declares operations on drawn structures: redraw them, apply drawing settings to one workbook
 * range, and hide or show them. StructuresVisible also reads and sets visibility.
 */
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IResidentStructureHandler
    {
        void Redraw();
        void ChangeDrawingSettings(WorkbookRangeIndex workbookRangeIndex, IStructureDrawingInfo structureDrawingInfo);
        void HideStructures();
        void ShowStructures();
        bool StructuresVisible { get; set; }
    }
}
