/*
 * View for editing an action string, with error and warning messages that are set and cleared
 * independently.
 */
namespace EvtaRix.JChemExcel.Base.Standardize
{
    public interface IStandardizeView
    {
        IStandardizeViewObserver Presenter { get; set; }

        string ActionString { get; set; }

        void ClearError();
        
        void ClearWarning();        

        void SetActionStringError(string value);
        
        void SetActionStringWarning(string value);
    }
}
