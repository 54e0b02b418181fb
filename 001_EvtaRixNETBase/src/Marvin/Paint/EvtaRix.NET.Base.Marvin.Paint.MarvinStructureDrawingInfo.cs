/*
 * Holds the drawing options for a structure image: scale limit and percentage, background colour,
 * transparency and StructureDrawingSettings, on top of the size kept by StructureDrawingInfo. The
 * default constructor sets a white, opaque background and a scale percentage of 1.0. The copy
 * constructor copies each value from another IMarvinStructureDrawingInfo and builds a separate
 * StructureDrawingSettings object from the source's.
 */
using System;
using System.Drawing;

using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Marvin.Paint
{
    [Serializable]
    public class MarvinStructureDrawingInfo
        : StructureDrawingInfo, IMarvinStructureDrawingInfo
    {
        public MarvinStructureDrawingInfo()
        {
            // MaximumScale 0 and Transparent left false are the defaults; the base constructor
            // called here takes no size.
            MaximumScale = 0;
            ScalePercentage = 1.0;
            BackgroundColor = Color.White;
            StructureDrawingSettings = new StructureDrawingSettings();
        }

        public MarvinStructureDrawingInfo(IMarvinStructureDrawingInfo marvinStructureDrawingInfo)
            : base(marvinStructureDrawingInfo.CheckNull("marvinStructureDrawingInfo").Size)
        {
            MaximumScale = marvinStructureDrawingInfo.MaximumScale;
            ScalePercentage = marvinStructureDrawingInfo.ScalePercentage;
            Transparent = marvinStructureDrawingInfo.Transparent;
            BackgroundColor = marvinStructureDrawingInfo.BackgroundColor;
            StructureDrawingSettings = new StructureDrawingSettings(marvinStructureDrawingInfo.StructureDrawingSettings);
        }

        public double MaximumScale
        {
            get;
            set;
        }

        public double ScalePercentage
        {
            get;
            set;
        }

        public bool Transparent
        {
            get;
            set;
        }

        public Color BackgroundColor
        {
            get;
            set;
        }

        public IStructureDrawingSettings StructureDrawingSettings
        {
            get;
            set;
        }
    }
}
