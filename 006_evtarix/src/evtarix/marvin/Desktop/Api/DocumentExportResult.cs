namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a result of an document export call.
    /// </summary>
    public class DocumentExportResult
    {
        /// <summary>
        /// Exported document type.
        /// </summary>
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// Exported content.
        /// </summary>
        public string Content { get; set; }
    }
}
