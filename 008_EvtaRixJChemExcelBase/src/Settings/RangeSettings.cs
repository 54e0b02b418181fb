/*
 * Builds preset cell formats for worksheet ranges, one for data cells and one for header cells,
 * each a new instance per call so callers can change it without affecting other ranges.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    using System.Drawing;
    using EvtaRix.NET.Base.View;

    public class RangeSettings : CellFormat { 
    
    
            public RangeSettings()
            {
             
            }
    
            public static RangeSettings CreateDataDefault()
            {
                 
                RangeSettings rangeSettings = new RangeSettings();
                rangeSettings.Font = new Font("Arial Unicode", 10);
                rangeSettings.BackColor = Color.White;
                rangeSettings.ForeColor = Color.Black;
                rangeSettings.Autofit = true;
    
                return rangeSettings;
            }
    
            public static RangeSettings CreateHeaderDefault()
            {
                 
                RangeSettings rangeSettings = new RangeSettings();
                // The header preset differs from the data preset only in its bold font style.
                rangeSettings.Font = new Font("Arial Unicode", 10, FontStyle.Bold);
                rangeSettings.BackColor = Color.White;
                rangeSettings.ForeColor = Color.Black;
                rangeSettings.Autofit = true;
    
                return rangeSettings;
            }
        
    }
}
