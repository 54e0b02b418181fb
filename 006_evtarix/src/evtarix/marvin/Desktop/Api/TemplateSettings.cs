namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a template settings.
    /// </summary>
    public class TemplateSettings
    {
        /// <summary>
        /// Molecule string in Chemical Markup Language (CXML).
        /// </summary>
        public string Structure { get; set; }

        /// <summary>
        /// Name of the template as it will appear in the template selector pull-down menu.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Base64 encoded string of a PNG image or SVG data.
        /// </summary>
        /// <remarks>Do not use the filename of the image or the raw SVG data.</remarks>
        public string Icon { get; set; }
    }
}
