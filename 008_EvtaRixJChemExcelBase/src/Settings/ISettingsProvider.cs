/*
 * Declares create, load and save operations for a settings object, which callers read through the
 * getter-only Settings property.
 */
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.JChemExcel.Base.Settings.Functions;

namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface ISettingsProvider
    {
        void CreateSettings();
        void LoadSettings();
        void SaveSettings();        
        IJChemExcelSettings Settings { get; }
        
    }
}
