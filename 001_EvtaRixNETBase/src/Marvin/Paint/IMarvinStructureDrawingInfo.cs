/*
 * Drawing info with a maximum scale, a scale percentage, transparency and a background colour.
 * StructureDrawingSettings is redeclared with new and a setter, hiding the inherited member of the
 * same name.
 */
using System.Drawing;
using EvtaRix.NET.Base.Chemistry.Rendering;

namespace EvtaRix.NET.Base.Marvin.Paint
{
    public interface IMarvinStructureDrawingInfo : IStructureDrawingInfo
    {
        double MaximumScale { get; set; }
        double ScalePercentage { get; set; }

        bool Transparent { get; set; }
        Color BackgroundColor { get; set; }

        new IStructureDrawingSettings StructureDrawingSettings { get; set; }
    }
}
