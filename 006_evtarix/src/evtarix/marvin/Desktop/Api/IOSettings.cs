namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents the input/output related settings.
    /// </summary>
    public class IOSettings
    {
        /// <summary>
        /// Whether the variable attachment highlight is exported.
        /// </summary>
        public bool? VariableAttachmentHighlightExported { get; set; }
    }
}
