using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Serialized by name as Letter1 or Letter3.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AminoAcidLabelLength
    {
        Letter1,
        Letter3
    }

    /// <summary>
    /// Member names become wire strings; 'H_On_Hetero' has to match exactly what the editor
    /// expects.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AtomRepresentation
    {
        H_Off,
        H_On_Hetero,
        H_On_Hetero_And_Terminal,
        H_Off_Heavy,
        H_On
    }

    /// <summary>
    /// Serialized by name through StringEnumConverter.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ChargeSign
    {
        Plain,
        Circled
    }

    /// <summary>
    /// Serialized by name; renaming a member changes the JSON value.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ColorScheme
    {
        Mono,
        Cpk
    }

    /// <summary>
    /// The string names are what gets sent; do not rename them.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CoordinateBondStyle
    {
        Solid,
        Hashed,
        Dashed
    }

    /// <summary>
    /// Serialized by name; None is a real value, different from a null property.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum VariableAttachmentHighlight
    {
        Gray,
        Color,
        None
    }

    /// <summary>
    /// Visualization Settings
    /// </summary>
    public class VisualizationSettings
    {
        /// <summary>
        /// Amino acid per line.
        /// </summary>
        public double? AminoAcidsPerLine { get; set; }

        /// <summary>
        /// Show atom numbers.
        /// </summary>
        public bool? AtomNumbersVisible { get; set; }

        /// <summary>
        /// Atom representation method.
        /// </summary>
        public AtomRepresentation? AtomRepresentation { get; set; }

        /// <summary>
        /// Charge sign drawing method.
        /// </summary>
        public ChargeSign? ChargeSign { get; set; }

        /// <summary>
        /// Show EZ stereo direction.
        /// </summary>
        public bool? CipStereoEZVisible { get; set; }

        /// <summary>
        /// Show MP stereo direction.
        /// </summary>
        public bool? CipStereoMPVisible { get; set; }

        /// <summary>
        /// Show RS stereo direction.
        /// </summary>
        public bool? CipStereoRSVisible { get; set; }

        /// <summary>
        /// Show color in molecules.
        /// </summary>
        public ColorScheme? ColorScheme { get; set; }

        /// <summary>
        /// Coordinate bond drawing method.
        /// </summary>
        public CoordinateBondStyle? CoordinateBondStyle { get; set; }

        /// <summary>
        /// Custom journal styles.
        /// </summary>
        public StyleSettings[] CustomJournalStyles { get; set; }

        /// <summary>
        /// Size of spheres and wires (40 - 200%).
        /// </summary>
        public double? PointSize { get; set; }

        /// <summary>
        /// Nullable like the other flags; null leaves the editor setting unchanged.
        /// </summary>
        public bool? RgroupAttachmentOrderVisible { get; set; }

        /// <summary>
        /// Show stereo bond defined.
        /// </summary>
        public bool? StereoVisible { get; set; }

        /// <summary>
        /// Stereo bond defined marker.
        /// </summary>
        public bool? StereoChiralVisible { get; set; }

        /// <summary>
        /// Stereo bond defined marker text to be shown when the stereo bond is defined.
        /// </summary>
        public string StereoChiralLabel { get; set; }

        /// <summary>
        /// Stereo bond not defined marker.
        /// </summary>
        public bool? StereoNotChiralVisible { get; set; }

        /// <summary>
        /// Stereo bond not defined marker text to be shown when the stereo bond is not defined.
        /// </summary>
        public string StereoNotChiralLabel { get; set; }

        /// <summary>
        /// Show structure highlight.
        /// </summary>
        public bool? StructureHighlightVisible { get; set; }

        /// <summary>
        /// A single style, separate from the CustomJournalStyles array.
        /// </summary>
        public StyleSettings StyleSettings { get; set; }

        /// <summary>
        /// Show valence error.
        /// </summary>
        public bool? ValenceErrorVisible { get; set; }

        /// <summary>
        /// Show attachment highlight.
        /// </summary>
        public VariableAttachmentHighlight? VariableAttachmentHighlight { get; set; }

        /// <summary>
        /// Show variable attachment marker.
        /// </summary>
        public bool? VariableAttachmentHighlightVisible { get; set; }
    }
}
