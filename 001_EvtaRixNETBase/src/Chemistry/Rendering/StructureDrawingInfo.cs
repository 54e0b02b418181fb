using System;
using System.Drawing;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// Defines inforamations about the structure's drawing.
    /// </summary>
    [Serializable]
    public class StructureDrawingInfo : IStructureDrawingInfo
    {
        /// <summary>
        /// Defaults to a 100 by 100 drawing placed at the origin.
        /// </summary>
        public StructureDrawingInfo() : this(new Size(100, 100))
        {
        }

        public StructureDrawingInfo(Size size) : this(size, new Point(0, 0))
        {
        }

        /// <summary>
        /// Position is the left bottom corner, not the usual top left of System.Drawing
        /// coordinates.
        /// </summary>
        public StructureDrawingInfo(Size size, Point position)
        {
            Size = size;
            //coordinates of the left bottom corner - set to 0 by default
            Position = position;
        }

        #region IStructureDrawingInfo Members
        public Size Size { get; set; }

        /// <summary>
        /// Coordinates of the left bottom corner.
        /// </summary>
        public Point Position { get; set; }

        #endregion
    }
}
