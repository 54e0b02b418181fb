namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Groups the primitives, templates and active template names used for calculations.
    /// </summary>
    public class CalculationSettings
    {
        /// <summary>
        /// Array of primitive objects.
        /// </summary>
        public CalculationPrimitive[] Primitives { get; set; }

        /// <summary>
        /// Array of template objects. This array is provided by the client in get request to override the service settings.
        /// If the template is present, overrides the Primitives array.
        /// </summary>
        public CalculationTemplate[] Templates { get; set; }

        /// <summary>
        ///  In the request the client provides the template name in question.
        /// </summary>
        public string[] ActiveTemplates { get; set; }
    }
}
