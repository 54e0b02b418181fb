/*
 * Declares a publisher that registers and unregisters redraw-callback observers.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelAdapterCallbackPublisher
	{
		void AddObserver(IExcelAdapterCallbackObserver observer);

        void RemoveObserver(IExcelAdapterCallbackObserver observer);

	}
}
