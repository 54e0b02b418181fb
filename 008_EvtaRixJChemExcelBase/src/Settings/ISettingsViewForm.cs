using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// The form that hosts the settings view; the presenter closes it.
    /// </summary>
    public interface ISettingsViewForm : IForm
    {
    }
}
