/*
 * Extends the registrar with a settable Excel adapter and settable flags for enabling events and
 * for silent mode.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelMessageBasedEventPublisher : IExcelMessageBasedEventPublisherRegistrar
	{
		IExcelApplicationAdapter ExcelAdapter
		{
			get;
			set;
		}

		bool EnableEvents
		{
			get;
			set;
		}

		bool SilentMode
		{
			get;
			set;
        }
	}
}
