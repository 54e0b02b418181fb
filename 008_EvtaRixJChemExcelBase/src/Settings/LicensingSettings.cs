/*
 * Holds one settable license file path, whose attributes give a property grid a display name, a
 * description and a file-open editor for picking the file.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace EvtaRix.JChemExcel.Base.Settings {
    
    
    public class LicensingSettings {
        
        private string licenseFilePath;

        [DisplayName("License File")]
        [Description("Additional License File Path.")]
        [Editor(typeof(OpenFileDialogUIEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        public string LicenseFilePath {
            get {
                return this.licenseFilePath;
            }
            set {
                this.licenseFilePath = value;
            }
        }
    }
}
