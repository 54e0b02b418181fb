namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a settings how to export the content.
    /// </summary>
    public class ExportOptions
    {
        /// <summary>
        /// The width of the image in pixels.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The height of the image in pixels.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// The outer margin size of the image in pixels.
        /// </summary>
        public double Margin { get; set; }

        /// <summary>
        /// Only the selected objects will be exported.
        /// </summary>
        public bool SelectedAreaOnly { get; set; }

        /// <summary>
        /// Optional; it can be null, and then it carries no visualization overrides.
        /// </summary>
        public VisualizationSettings VisualizationSettings { get; set; }
    }
}
