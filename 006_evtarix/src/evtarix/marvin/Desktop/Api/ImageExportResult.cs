namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a result of an image export call.
    /// </summary>
    public class ImageExportResult
    {
        /// <summary>
        /// Exported image type.
        /// </summary>
        public ImageType Type { get; set; }

        /// <summary>
        /// Exported image content. Could be base-64 encoded.
        /// </summary>
        public string Content { get; set; }
    }
}
