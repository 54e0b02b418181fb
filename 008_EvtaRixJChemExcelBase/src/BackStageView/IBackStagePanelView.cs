/*
 * Declares a view that asks a question and returns a three-way YesNoCancel answer.
 */
namespace EvtaRix.JChemExcel.Base.BackStageView
{
    public enum YesNoCancel
    {
        Yes,
        No,
        Cancel
    }

    public interface IBackStagePanelView
    {
        YesNoCancel Confirm(string question, IBackStagePanelViewPresenter presenter);
    }
}
