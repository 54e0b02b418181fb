/*
 * Paints structure images into worksheet cells on a window's device context. DrawImagesToWindowDC
 * gets the window DC once and walks the cell/structure pairs. It hands each visible cell that has
 * an image to DrawImageToDC. DrawImageToDC clips to the cell's clipping rectangle and either draws
 * directly or, when IsRemoteSession reports true, first composes the image over the pixels already
 * on screen in an off-screen bitmap.
 */
using System;
using System.Drawing;

namespace EvtaRix.JChemExcel.Base.Renderer
{
    public class NetGraphics : IGraphics
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsRemoteSession()
        {
            // Any nonzero metric value converts to true and selects the off-screen path in
            // DrawImageToDC; zero keeps the direct GDI+ draw.
            return Convert.ToBoolean(EvtaRix.JChemExcel.Base.Win.Win32.GetSystemMetrics(0x1000));
        }

        /// <summary>
        /// A memory DC and a bitmap sized to the rectangle receive a copy of the screen pixels
        /// under the rectangle, and the image is drawn over them at (0,0). The result is then drawn
        /// back through the caller's clipped Graphics. For a 120x80 rectangle at (300,40), BitBlt
        /// copies the 120x80 region starting at (300,40) into the bitmap's origin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawImageToRemoteDC(Graphics graphics, System.Drawing.Image image, IntPtr hdc, Rectangle rectangle)
        {
            IntPtr memoryDC = IntPtr.Zero;
            if (IntPtr.Zero == (memoryDC = EvtaRix.JChemExcel.Base.Win.Win32.CreateCompatibleDC(hdc)))
                throw new Exception("Error: CreateDC failed!");

            IntPtr bitmap = IntPtr.Zero;
            IntPtr previousBitmap = IntPtr.Zero;
            try
            {
                if (IntPtr.Zero == (bitmap = EvtaRix.JChemExcel.Base.Win.Win32.CreateCompatibleBitmap(hdc, rectangle.Width, rectangle.Height)))
                    throw new Exception("Error: CreateCompatibleBitmap failed!");
                try
                {
                    // A zero return leaves previousBitmap zero, so the finally block skips
                    // restoring it.
                    if (IntPtr.Zero == (previousBitmap = EvtaRix.JChemExcel.Base.Win.Win32.SelectObject(memoryDC, bitmap)))
                        throw new Exception("Error: SelectObject returns null!");

                    if (false == EvtaRix.JChemExcel.Base.Win.Win32.BitBlt(memoryDC, 0, 0, rectangle.Width, rectangle.Height, hdc, rectangle.Left, rectangle.Top,
                        EvtaRix.JChemExcel.Base.Win.Win32.TernaryRasterOperations.SRCCOPY))
                        throw new Exception("Error: BitBlt failed!");

                    using (Graphics memoryGraphics = Graphics.FromHdc(memoryDC))
                    {
                        memoryGraphics.DrawImage(image, 0, 0, rectangle.Width, rectangle.Height);
                        // Wraps the GDI bitmap that memoryGraphics drew into as a managed Bitmap,
                        // so the final draw goes through graphics and its clip region.
                        using (Bitmap memoryBitmap = System.Drawing.Image.FromHbitmap(bitmap))
                        {
                            graphics.DrawImage(memoryBitmap, rectangle);
                        }
                    }
                }
                finally
                {
                    // The original bitmap is selected back before DeleteObject, so the bitmap
                    // being deleted is no longer selected into the memory DC; the outer finally
                    // then deletes the DC.
                    if (previousBitmap != IntPtr.Zero)
                        EvtaRix.JChemExcel.Base.Win.Win32.SelectObject(memoryDC, previousBitmap);
                    EvtaRix.JChemExcel.Base.Win.Win32.DeleteObject(bitmap);
                }
            }
            finally
            {
                EvtaRix.JChemExcel.Base.Win.Win32.DeleteDC(memoryDC);
            }
        }

        /// <summary>
        /// An empty clipping rectangle means no clip; otherwise the clip applies to this draw and
        /// is reset in finally even if drawing throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DrawImageToDC(System.Drawing.Image image, IntPtr hdc, Rectangle rectangle, Rectangle clipping)
        {
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                if (!clipping.IsEmpty)
                    graphics.SetClip(clipping);

                try
                {
                    if (IsRemoteSession())
                        DrawImageToRemoteDC(graphics, image, hdc, rectangle);
                    else
                        graphics.DrawImage(image, rectangle);
                }
                finally
                {
                    if (!clipping.IsEmpty)
                        graphics.ResetClip();
                }
            }
        }

        /// <summary>
        /// The window DC is fetched once and shared by all cells, then released in finally only if
        /// GetDC returned a handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DrawImagesToWindowDC(EvtaRix.JChemExcel.Base.Excel.WorksheetDrawingInfo worksheetDrawingInfo, StructureCellInfoPair[] images)
        {
            IntPtr hdc = IntPtr.Zero;

            try
            {
                hdc = EvtaRix.JChemExcel.Base.Win.Win32.GetDC(worksheetDrawingInfo.WindowHandle);

                try
                {
                    for (int i = 0; i < images.Length; i++)
                    {
                        // An exception for one cell is caught here so the loop continues; with
                        // three pairs where the second throws, the first and third are still
                        // drawn.
                        try
                        {
                            EvtaRix.JChemExcel.Base.Excel.CellDrawingInfo cellDrawingInfo = images[i].CellDrawingInfo;
                            Rectangle cellRectangle;
                            Rectangle clippingRectangle;

                            if (cellDrawingInfo.Visible)
                            {
                                Image image = images[i].Structure.Image;
                                if (null != image)
                                {
                                    cellRectangle = cellDrawingInfo.CellRectangle;
                                    clippingRectangle = cellDrawingInfo.ClippingRectangle;
                                    this.DrawImageToDC(image, hdc, cellRectangle, clippingRectangle);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                if (IntPtr.Zero != hdc)
                    EvtaRix.JChemExcel.Base.Win.Win32.ReleaseDC(worksheetDrawingInfo.WindowHandle, hdc);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawRectangle(IntPtr workbookHdc, Rectangle rectangle)
        {
            using (Graphics graphics = Graphics.FromHdc(workbookHdc))
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    graphics.DrawRectangle(pen, rectangle);
                }
            }
        }
    }
}
