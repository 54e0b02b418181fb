/*
 * Declares a disposable publisher with a single notice that the application is quitting.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelApplicationEventPublisher : IDisposable
	{
		void ApplicationQuitting();
	}
}
