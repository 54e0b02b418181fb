/*
 * Declares a paint observer that takes worksheet drawing info with or without specific cells. Its
 * structure lookup and PrepareStructure signatures match the cache's GetStructureCellInfoPairs and
 * FetchAndStoreStructureByHash.
 */
using EvtaRix.JChemExcel.Base.Renderer;

namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelHookPaintObserver
	{
		void ActiveWorkbookPaint(WorksheetDrawingInfo worksheetDrawingInfo);

		void ActiveWorkbookPaint(WorksheetDrawingInfo worksheetDrawingInfo, CellDrawingInfo[] cellDrawingInfos);

        
        StructureCellInfoPair[] GetStructureCellInfoPairs(string workbookName, CellDrawingInfo[] cellDrawingInfos);

        void PrepareStructure(string wbName, string[] hashes);
    }
}
