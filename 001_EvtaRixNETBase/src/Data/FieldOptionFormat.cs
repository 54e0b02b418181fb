using System.ComponentModel;
using System.Xml.Serialization;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Defines the import format.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FieldOptionFormat
    {
        /// <summary>
        /// Gets or sets the format info of the <see cref="FieldOption"/>, when it is imported.
        /// </summary>
        [Category("Format")]
        [Description("Special import formatting info.")]
        public string ImportFormat { get; set; }

        /// <summary>
        /// Gets or sets the format info of the <see cref="FieldOption"/>, when it is exported.
        /// </summary>
        [Description("Special export formatting info.")]
        [Category("Format")]
        public string ExportFormat { get; set; }

        /// <summary>
        /// Returns this object's properties in a string in the way as they are
        /// stored in a config file
        /// </summary>
        /// <returns>A string that represents the <see cref="FieldOptionFormat"/>.</returns>
        public override string ToString()
        {
            // When both parts are empty the result is an empty string rather than a lone ";".
            if (string.IsNullOrEmpty(ImportFormat) && string.IsNullOrEmpty(ExportFormat))
            {
                return string.Empty;
            }

            // A config-style pair, e.g. Import "dd" and Export "mm" give "dd;mm". A null part
            // becomes empty, as in ";mm".
            return string.Format("{0};{1}", ImportFormat, ExportFormat);
        }
    }
}
