/*
 * Declares an observer that is told when a command starts and completes and is asked to redraw
 * given cells.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelApplicationAdapterCallbackObserver
	{
		void CommandStarted(string command);

		void CommandCompleted(string command);

		void RequestRedraw(string workbookName, string worksheetName,CellDrawingInfo[] cellDrawingInfos);
	}
}
