using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    /// <summary>
    /// Configuration of an import file action.
    /// </summary>
    public class ImportFileActionSettings
    {
        private bool _renameWorksheetToFileName;
        private bool _treatDateAndCurrencyAsText;
        private FileImportEncoding _textEncoding;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportFileActionSettings()
        {
            RenameWorksheetToFileName = false;
            TreatDateAndCurrencyAsText = true;
            TextEncoding = FileImportEncoding.unspecified;
        }

        /// <summary>
        /// Rename destination worksheet to the file name, if it is a valid worksheet name.
        /// </summary>
        [Description("Rename destination worksheet to the file name, if it is a valid worksheet name.")]
        [Browsable(true)]
        [DisplayName("Rename Worksheet To File Name")]
        public bool RenameWorksheetToFileName
        {
            get { return _renameWorksheetToFileName; }
            set { _renameWorksheetToFileName = value; }
        }

        /// <summary>
        /// Whether data and currency is handled as text
        /// </summary>
        [Description("Import date and currency properties as text fields")]
        [Browsable(true)]
        [DisplayName("Treat Date And Currency As Text")]
        public bool TreatDateAndCurrencyAsText
        {
            get { return _treatDateAndCurrencyAsText; }
            set { _treatDateAndCurrencyAsText = value; }
        }

        /// <summary>
        /// File character encoding
        /// </summary>
        [Description("File character encoding")]
        [Browsable(true)]
        [DisplayName("Text Encoding")]
        public FileImportEncoding TextEncoding
        {
            set { _textEncoding = value; }
            get { return _textEncoding; }
        }

        /// <summary>
        /// Text encoding of the input files
        /// </summary>
        public enum FileImportEncoding
        {
            /// <summary>
            /// Unspecified text encoding
            /// </summary>
            unspecified,

            /// <summary>
            /// UTF-8 text encoding 
            /// </summary>
            utf8
        };
    }
}
