/*
 * Bundles formatting defaults: a 100 by 100 default structure size, plus separate header and data
 * range settings that the constructor builds with RangeSettings factory methods.
 */
using System.Drawing;
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    public class FormattingSettings
	{
        public FormattingSettings()
        {
            DefaultStructureSize = new System.Drawing.Size(100, 100);
            HeaderDisplaySettings = RangeSettings.CreateHeaderDefault();
            DataDisplaySettings = RangeSettings.CreateDataDefault();
        }

        public System.Drawing.Size DefaultStructureSize { get; set; }

        /// <summary>
        /// Browsable(false) keeps the nested range settings out of property grids.
        /// </summary>
        [Browsable(false)]
        public RangeSettings HeaderDisplaySettings { get; set; }
        
        [Browsable(false)]
        public RangeSettings DataDisplaySettings { get; set; }
	}
}
