/*
 * Receives worksheet drawing info when the active workbook's visible range changes.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelHookVisibleRangeChangedObserver
	{
		void ActiveWorkbookVisibleRangeChanged(WorksheetDrawingInfo worksheetDrawingInfo);
	}
}
