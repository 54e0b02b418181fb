/*
 * Extends the action contract with a BeforeExecute step that takes no arguments.
 */
namespace EvtaRix.JChemExcel.Base.Actions
{
    public interface IBuiltInAction : IAction
    {
        void BeforeExecute();
    }
}
