using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    /// <summary>
    /// Configuration options for the "Convert To Structure" Action.
    /// </summary>
    public class ConvertToStructureActionSettings : ConvertActionSettings
    {
        private bool _displayStatistics;
        private bool _resizeToDefault;

        /// <summary>
        /// Whether to display statistics about the conversion.
        /// </summary>
        [Description("Whether to display statistics about the conversion.")]
        [Browsable(true)]
        [DisplayName("Display Statistics")]
	    public bool DisplayStatistics
	    {
	        get { return _displayStatistics; }
	        set { _displayStatistics = value; }
	    }

        /// <summary>
        /// Resize cells to default size before converting to structure.
        /// </summary>
        [Description("Resize cells to default size before converting to structure.")]
        [Browsable(true)]
        [DisplayName("Resize To Default")]
        public bool ResizeToDefault
        {
            get { return _resizeToDefault; }
            set { _resizeToDefault = value; }
        }
    }
}
