/*
 * Pairs a cell's drawing information with the structure whose image goes into that cell; the
 * constructor sets both values, and DrawImagesToWindowDC reads them.
 */
namespace EvtaRix.JChemExcel.Base.Renderer
{
    public class StructureCellInfoPair
    {
        public StructureCellInfoPair(Excel.CellDrawingInfo cellDrawingInfo, EvtaRix.NET.Base.Chemistry.Structure structure)
        {
            CellDrawingInfo = cellDrawingInfo;
            Structure = structure;
        }

        public EvtaRix.JChemExcel.Base.Excel.CellDrawingInfo CellDrawingInfo { get; private set; }
        public EvtaRix.NET.Base.Chemistry.Structure Structure { get; private set; }
    }
}
