/*
 * Holds nullable export settings, each null until set, plus nested visualization settings; callers
 * of RenderCxon may omit the whole object.
 */
namespace EvtaRix.Marvin.Rendering.Settings;

public class ExportOptions
{
    public double? Width { get; set; }
    public double? Height { get; set; }
    public double? ScalePercent { get; set; }
    public double? Margin { get; set; }
    public bool? SelectedAreaOnly { get; set; }
    public VisualizationSettings VisualizationSettings { get; set; }
}
