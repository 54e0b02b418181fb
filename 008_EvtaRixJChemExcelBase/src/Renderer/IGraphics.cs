using System.Drawing;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.Renderer
{
    /// <summary>
    /// Graphics interface for rendering Excel cells and drawing on Window device context.
    /// </summary>
    public interface IGraphics
    {
        /// <summary>
        /// Draws an Image to device context using defined rectangle for drawing, and defined rectangle for clipping.
        /// </summary>
        /// <param name="image">Image to draw. Cannot be null.</param>
        /// <param name="hdc">Device context handle. Cannot be null.</param>
        /// <param name="rectangle">Rectangle to draw image inside. Shouldn't be an empty Rectangle, otherwise nothing will be drawn.</param>
        /// <param name="clipping">Clipping rectangle. Shouldn't be an empty Rectangle, otherwise nothing will be drawn. Must be within the area
        /// of <paramref name="rectangle"/>.</param>
        void DrawImageToDC(Image image, System.IntPtr hdc, Rectangle rectangle, Rectangle clipping);

        /// <summary>
        /// Draws an Image to device context using defined rectangle for drawing, and defined rectangle for clipping.
        /// </summary>
        /// <param name="worksheetDrawingInfo">Contains information related to drawing properties of a worksheet.</param>
        /// <param name="images">Image to pairs of images and drawing information. Cannot be null.</param>
        void DrawImagesToWindowDC(WorksheetDrawingInfo worksheetDrawingInfo, StructureCellInfoPair[] images);
    }
}
