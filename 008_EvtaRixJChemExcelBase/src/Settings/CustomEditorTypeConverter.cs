using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// PropertyGrid Editor
    /// </summary>
    public class CustomEditorTypeConverter : TypeConverter
    {
        #region Constructor
        /// <summary>
        /// The public constructor
        /// </summary>
        public CustomEditorTypeConverter()
        {

        }
        #endregion

        /// <summary>
        /// Determines if the List of standard values is supported
        /// </summary>    
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Gets a collection of standard values for the data type this validator is designed for.
        /// </summary>       
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] itemArray = null;

            itemArray = new string[2];
            itemArray[0] = "";
            itemArray[1] = SettingsStrings.Visibility_Hidden;
         
            return new StandardValuesCollection(itemArray);
        }
    }
}
