/*
 * Builds black-and-white masks from alpha: pixels at or above the opacity threshold become black
 * and the rest white. GetBitmapMask works on a clone, so the input bitmap is left as it was. The
 * icon masks work on icon.ToBitmap(), and GetIconMask uses a threshold of 255, so only fully
 * opaque pixels turn black.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System.Drawing;

    public class IconHelper
    {
        public static Bitmap GetBitmapMask(Bitmap bmp)
        {
            Bitmap mask = (Bitmap)bmp.Clone();
            for (int i = 0; i < mask.Width; ++i)
            {
                for (int j = 0; j < mask.Height; ++j)
                {
                    if (mask.GetPixel(i, j).A != 255)
                    {
                        mask.SetPixel(i, j, Color.White);
                    }
                    else
                    {
                        mask.SetPixel(i, j, Color.Black);
                    }
                }
            }

            return mask;
        }

        public static Bitmap GetIconMask(Icon icon)
        {
            return GetIconMaskEx(icon, 255);
        }

        public static Bitmap GetIconMaskEx(Icon icon, byte alpha)
        {
            Bitmap mask = icon.ToBitmap();

            for (int i = 0; i < mask.Width; ++i)
            {
                for (int j = 0; j < mask.Height; ++j)
                {
                    // With alpha 128, a pixel of alpha 127 turns white and one of 128 turns black;
                    // an alpha of 0 turns every pixel black.
                    if (mask.GetPixel(i, j).A < alpha)
                    {
                        mask.SetPixel(i, j, Color.White);
                    }
                    else
                    {
                        mask.SetPixel(i, j, Color.Black);
                    }
                }
            }

            return mask;
        }
    }
}
