/*
 * Reacts to action string edits and validation; Validating's ref cancel is written back to the
 * caller.
 */
namespace EvtaRix.JChemExcel.Base.Standardize
{
    public interface IStandardizeViewObserver
    {
        void ActionStringChanged();
        void Validating(ref bool cancel);
    }
}
