using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Describes an InstantJChem clipboard format description with its name and with its format header on the clipboard.
    /// </summary>
    [System.Serializable]
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false)]
    public class ClipboardFormatDescriptionAttribute : MoleculeRepresentationFormatAttribute, IClipboardFormatDescription
    {
        private readonly string formatHeader;

        /// <summary>
        /// The attribute is allowed only on fields, once each. The header is stored as given,
        /// without a null check.
        /// </summary>
        public ClipboardFormatDescriptionAttribute(string description, string formatHeader) : base(description)
        {
            this.formatHeader = formatHeader;
        }

        public string FormatHeader
        {
            get
            {
                return formatHeader;
            }
        }
    }
}
