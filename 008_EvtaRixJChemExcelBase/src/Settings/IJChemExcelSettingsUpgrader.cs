/*
 * Takes a settings object to upgrade and returns a bool.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface IJChemExcelSettingsUpgrader
    {
        bool UpgradeSettings(IJChemExcelSettings settings);
    }
}
