/*
 * Declares Win32 GDI and user32 entry points through P/Invoke, along with the BITMAPINFO layout
 * and the flag values they take, for creating a device-independent bitmap and copying it to a
 * device context. The handles come in owning pairs. A DC from GetDC is returned with ReleaseDC,
 * and one from CreateCompatibleDC is freed with DeleteDC. A bitmap from CreateDIBSection is freed
 * with DeleteObject, after the object that SelectObject returned has been selected back.
 */
using System;
using System.Runtime.InteropServices;

namespace java.Helper
{
    public class GdiNatives
    {

        /// <summary>
        /// Laid out as the Win32 BITMAPINFOHEADER followed by a colour table. A positive biHeight
        /// gives a bottom-up image and a negative one a top-down image, so biWidth 100 with
        /// biHeight -50 describes a 100×50 top-down bitmap.
        /// </summary>
        [CLSCompliant(false)]
        public struct BITMAPINFO
        {
            public uint    biSize;
            public int     biWidth;
            public int     biHeight;
            public short   biPlanes;
            public short   biBitCount;
            public uint    biCompression;
            public uint    biSizeImage;
            public int     biXPelsPerMeter;
            public int     biYPelsPerMeter;
            public uint    biClrUsed;
            public uint    biClrImportant;
            /// <summary>
            /// Marshalled inline as exactly 256 uint colour-table slots, so the native side sees
            /// that many entries after the header.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray,SizeConst=256)]
            public uint[]  cols;
        }

        [CLSCompliant(false)]
        public static uint BI_RGB = 0;
        [CLSCompliant(false)]
        public static uint DIB_RGB_COLORS = 0;

        [CLSCompliant(false)]
        public static uint  SRCCOPY = 13369376;

        [DllImport ("gdi32.dll")]
        public static extern bool DeleteObject (IntPtr hObject);

        [DllImport ("user32.dll")]
        public static extern IntPtr GetDC (IntPtr hwnd);

        [DllImport ("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC (IntPtr hdc);

        [DllImport ("user32.dll")]
        public static extern int ReleaseDC (IntPtr hwnd, IntPtr hdc);

        [DllImport ("gdi32.dll")]
        public static extern int DeleteDC (IntPtr hdc);
 
        [DllImport ("gdi32.dll")]
        public static extern IntPtr SelectObject (IntPtr hdc, IntPtr hgdiobj);
 
        [DllImport ("gdi32.dll")]
        [CLSCompliant(false)]
        public static extern IntPtr CreateDIBSection (  
            IntPtr hdc, 
            ref BITMAPINFO bmi, 
            uint Usage, 
            out IntPtr bits, 
            IntPtr hSection, 
            uint dwOffset);

        [DllImport ("gdi32.dll")]
        [CLSCompliant(false)]
        public static extern int StretchDIBits (  
            IntPtr hdc, 
            int XDest, 
            int YDest, 
            int nDestWidth, 
            int nDestHeight, 
            int XSrc, 
            int YSrc, 
            int nSrcWidth, 
            int nSrcHeight, 
            IntPtr lpBits, 
            [In] ref BITMAPINFO lpBitsInfo, 
            uint iUsage, 
            uint dwRop);
        
        [DllImport ("gdi32.dll")]
        public static extern int SelectClipRgn (IntPtr hdc, IntPtr hrgn);
    }
}
