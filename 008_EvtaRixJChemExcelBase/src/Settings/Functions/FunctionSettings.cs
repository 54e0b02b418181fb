/*
 * Groups per-function settings; for now it holds only the settings object for the
 * structure-standardizing function.
 */
namespace EvtaRix.JChemExcel.Base.Settings.Functions
{
    public class FunctionSettings
    {
        private JCStandardizeStructureSettings _jCStandardizeStructureSettings;

        public FunctionSettings()
        {
            // Created up front so a fresh instance never returns null here, though the setter can
            // later store null.
            this.JCStandardizeStructureSettings = new JCStandardizeStructureSettings();
        }

        public JCStandardizeStructureSettings JCStandardizeStructureSettings
        {
            get { return _jCStandardizeStructureSettings; }
            set { _jCStandardizeStructureSettings = value; }
        }
    }
}
