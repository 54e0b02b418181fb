/*
 * Single read-only flag telling the settings view whether backstage settings are available.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface ISettingsViewObserver
    {
        bool IsBackStageViewSettingsAvailable { get; }
    }
}
