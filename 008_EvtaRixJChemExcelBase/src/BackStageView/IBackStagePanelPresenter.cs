/*
 * Declares a presenter with three operations that take no arguments and return nothing.
 */
namespace EvtaRix.JChemExcel.Base.BackStageView
{
    public interface IBackStagePanelPresenter
    {
        void FillStructures();
        void Open();
        void Close();
    }
}
