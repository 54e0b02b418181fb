/*
 * Defines the enumerations that give the allowed choices for the enum-typed properties of
 * VisualizationSettings. In that class every property is nullable, so each option can stay unset.
 */
namespace EvtaRix.Marvin.Rendering;

public enum AminoAcidLabelLength
{
    Letter1,
    Letter3
}

public enum AtomRepresentation
{
    H_Off,
    H_On_Hetero,
    H_On_Hetero_And_Terminal,
    H_Off_Heavy,
    H_On
}

public enum ChargeSign
{
    Plain,
    Circled
}

public enum ColorScheme
{
    Mono,
    Cpk
}

public enum CoordinateBondStyle
{
    Solid,
    Hashed,
    Dashed
}

public enum VariableAttachmentHighlight
{
    Gray,
    Color,
    None
}

/// <summary>
/// Every property defaults to null; the two label properties are plain strings rather than enum
/// choices.
/// </summary>
public class VisualizationSettings
{
    /// <summary>
    /// Holds a count-like value as a nullable double, not an integer.
    /// </summary>
    public double? AminoAcidsPerLine { get; set; }
    public bool? AtomNumbersVisible { get; set; }
    public AtomRepresentation? AtomRepresentation { get; set; }
    public ChargeSign? ChargeSign { get; set; }
    public bool? CipStereoEZVisible { get; set; }
    public bool? CipStereoMPVisible { get; set; }
    public bool? CipStereoRSVisible { get; set; }
    public ColorScheme? ColorScheme { get; set; }
    public CoordinateBondStyle? CoordinateBondStyle { get; set; }
    public double? PointSize { get; set; }
    public bool? RgroupAttachmentOrderVisible { get; set; }
    public bool? StereoVisible { get; set; }
    public bool? StereoChiralVisible { get; set; }
    public string StereoChiralLabel { get; set; }
    public bool? StereoNotChiralVisible { get; set; }
    public string StereoNotChiralLabel { get; set; }
    public bool? StructureHighlightVisible { get; set; }
    public bool? ValenceErrorVisible { get; set; }
    public VariableAttachmentHighlight? VariableAttachmentHighlight { get; set; }
    /// <summary>
    /// This visibility flag is separate from the VariableAttachmentHighlight style above, and each
    /// can be set or left null independently.
    /// </summary>
    public bool? VariableAttachmentHighlightVisible { get; set; }
}
