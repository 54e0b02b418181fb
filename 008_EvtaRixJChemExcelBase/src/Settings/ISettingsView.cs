namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface ISettingsView
    {
        ISettingsViewObserver Presenter { get; set; }
        /// <summary>
        /// Refreshes all control values to the values of <see cref="IJChemExcelSettings"/>.
        /// </summary>
        void SetSettings(IJChemExcelSettings settings);
    }
}
