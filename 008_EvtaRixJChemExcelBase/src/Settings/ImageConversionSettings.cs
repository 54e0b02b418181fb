/*
 * Holds one serializable option, whether structure links are kept during image conversion, and
 * exposes it to property grids under the ImageConversion category with a display name and
 * description.
 */
using System;
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    [Serializable]
    public class ImageConversionSettings
    {
		// default values to be set in the constructor
        private bool _keepStructureLinks;
        
        public ImageConversionSettings()
        {
			//start with some default values

            _keepStructureLinks = true;
        }

        
        [TypeConverter(typeof(PrintingMode))]
        [DisplayName("Structure Links")]
        [Category("ImageConversion")]
        [Description("Keep structure links for image conversions.")]
        public bool KeepStructureLinksForImageConversion
        {
            get { return _keepStructureLinks; }
            set { _keepStructureLinks = value; }
        }
    }
}
