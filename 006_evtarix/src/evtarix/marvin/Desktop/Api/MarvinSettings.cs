namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents the marvin settings.
    /// </summary>
    public class MarvinSettings
    {
        /// <summary>
        /// Represents the calculation related settings.
        /// </summary>
        public CalculationSettings CalculationSettings { get; set; }

        /// <summary>
        /// Input and output settings; null leaves them unspecified.
        /// </summary>
        public IOSettings IOSettings { get; set; }

        /// <summary>
        /// Represents the template related settings.
        /// </summary>
        public TemplateSettings[] TemplateSettings { get; set; }

        /// <summary>
        /// Represents the tool related settings.
        /// </summary>
        public ToolSettings[] ToolSettings { get; set; }

        /// <summary>
        /// Represents the visualization related settings.
        /// </summary>
        public VisualizationSettings VisualizationSettings { get; set; }
    }
}
