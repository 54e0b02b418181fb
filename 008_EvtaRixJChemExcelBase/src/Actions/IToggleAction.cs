/*
 * Extends the action contract with a Pressed state that can be read and written.
 */
namespace EvtaRix.JChemExcel.Base.Actions
{
    public interface IToggleAction : IAction
    {
        bool Pressed { get; set; }
    }
}
