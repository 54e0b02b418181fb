/*
 * Order for walking cells on export: across rows first, or down columns first.
 */
namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public enum StructureExportDirection
    {
        LeftRightTopBottom,
        TopBottomLeftRight
    }
}
