/*
 * Single parameterless notification that settings have changed.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface ISettingsObserver
    {
        void SettingsChanged();
    }
}
