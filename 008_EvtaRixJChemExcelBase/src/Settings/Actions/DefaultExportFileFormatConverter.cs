/*
 * Lets a property grid show a chemical export format as a descriptive label while the property
 * itself stores a short format key. ConvertTo turns a stored key into its label for display,
 * ConvertFrom turns a chosen label back into its key, and GetStandardValues supplies the keys that
 * fill the dropdown. ExportFileActionSettings attaches it to DefaultExportFileFormat through a
 * TypeConverter attribute.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    /// <summary>
    /// Defines a custom converter to convert the public property value
    /// to file format type strings that are displayed in a dropdown list in property grids.
    /// </summary>
    public class DefaultExportFileFormatConverter : StringConverter
    {
        /// <summary>
        /// Maps each stored key, such as "MRV", to its display label; the constructor fills it and
        /// nothing later changes it.
        /// </summary>
        private Dictionary<string, string> _exportFormats;

        /// <summary>
        /// Constructor
        /// </summary>
        public DefaultExportFileFormatConverter()
        {
            _exportFormats = new Dictionary<string, string>();
            _exportFormats.Add("SMILES", "Plain SMILES (*.smi)");
            _exportFormats.Add("Extended SMILES", "Extended SMILES (*.smiles)");
            _exportFormats.Add("MRV", "Marvin XML (*.mrv)");
            _exportFormats.Add("MACCS", "MDL MACCS file (*.mol)");
            _exportFormats.Add("Sybyl", "Sybyl Mol2 file (*.mol2)");
            _exportFormats.Add("ISIS/Host", "ISIS host file (*.host)");
        }

        /// <inheritdoc/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Searches the labels one by one, so "Marvin XML (*.mrv)" yields "MRV"; any other
            // input goes to the base StringConverter.
            if (value != null && value is string) 
            {
                foreach (string k in _exportFormats.Keys)
                {
                    if (_exportFormats[k].Equals(value))
                    {
                        return k;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <inheritdoc/>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            // A known key such as "SMILES" becomes "Plain SMILES (*.smi)"; unknown keys and
            // non-string targets go to the base converter.
            if (value != null
                && destinationType.Equals(typeof(string))
                && _exportFormats.ContainsKey((string)value))
            {
                return _exportFormats[(string)value];
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <inheritdoc/>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid offer a dropdown list.
            return true;
        }

        /// <inheritdoc/>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The dropdown holds the keys, each of which ConvertTo then shows as its label.
            string[] values = (string[])System.Array.CreateInstance(typeof(string), _exportFormats.Keys.Count);
            _exportFormats.Keys.CopyTo(values, 0);
            return new TypeConverter.StandardValuesCollection(values);
        }
    }
}
