/*
 * Receives a request to redraw given cells on a named workbook and worksheet.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelAdapterCallbackObserver
	{
		void RequestRedraw(string workbookName, string worksheetName, CellDrawingInfo[] cellDrawingInfos);
	}
}
