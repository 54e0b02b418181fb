/*
 * Declares a presenter that exposes read-only PrintingSettings through its Data property.
 */
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.BackStageView
{
	public interface IBackStagePanelViewPresenter
    {
        PrintingSettings Data
        {
            get;
        }
    }
}
