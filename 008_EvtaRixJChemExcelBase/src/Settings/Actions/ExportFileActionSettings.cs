using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    /// <summary>
    /// Settings and their values for an export file action
    /// </summary>
    public class ExportFileActionSettings
    {
        private string _defaultExportFileFormat;
        private bool _formatExportValues;
        private ExportFileEncoding _textEncoding;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExportFileActionSettings()
        {
            FormatExportValues = true;
            TextEncoding = ExportFileEncoding.Unspecified;
        }

        /// <summary>
        /// Default chemical file format for Export.
        /// </summary>
        [TypeConverterAttribute(typeof(DefaultExportFileFormatConverter))]
        [Description("Default chemical file format for Export.")]
        [Browsable(true)]
        [DisplayName("Default Export File Format")]
	    public string DefaultExportFileFormat
	    {
	        get { return _defaultExportFileFormat; }
	        set { _defaultExportFileFormat = value; }
	    }

        /// <summary>
        /// Application to format cell values when doing the export.
        /// </summary>
        [Description("Application to format cell values when doing the export.")]
        [Browsable(true)]
        [DisplayName("Format Values")]
        public bool FormatExportValues
        {
            get { return _formatExportValues; }
            set { _formatExportValues = value; }
        }

        /// <summary>
        /// File character encoding.
        /// </summary>
        [Description("File character encoding")]
        [Browsable(true)]
        [DisplayName("Text Encoding")]
        public ExportFileEncoding TextEncoding
        {
            set { _textEncoding = value; }
            get { return _textEncoding; }
        }

        /// <summary>
        /// Text encoding used in exported file
        /// </summary>
        public enum ExportFileEncoding
        {
            /// <summary>
            /// Unspecified
            /// </summary>
            Unspecified,

            /// <summary>
            /// UTF-8 
            /// </summary>
            Utf8
        };
    }
}
