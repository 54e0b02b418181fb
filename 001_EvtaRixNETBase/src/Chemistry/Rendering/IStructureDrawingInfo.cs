using System.Drawing;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// Defines properties of drawing info to render the molecule.
    /// </summary>
    public interface IStructureDrawingInfo
    { 

        /// <summary>
        /// Size in pixels of the rendered molecule.
        /// </summary>
        Size Size { get; set; }
    }
}
