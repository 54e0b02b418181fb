/*
 * Observer for the worksheet filter view, adding an execute-click callback to the multi-step
 * operation observer contract.
 */
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.WorksheetFilter
{
	public interface IWorksheetFilterViewObserver : IMultiStepOperationObserver
	{
		void ExecuteClicked();
	}
}
