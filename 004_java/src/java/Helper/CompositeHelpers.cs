/*
 * Converts colors between java.awt and System.Drawing for a composite mode and supplies
 * ImageAttributes for drawing images. The base helper round-trips through ARGB integers, pairing
 * null with Color.Empty. Subclasses override the ARGB hooks and load a ColorMatrix into their own
 * ImageAttributes in the constructor.
 */
using java.awt;
using System.Drawing;
using System.Drawing.Imaging;
using Color = java.awt.Color;

namespace java.Helper
{
	internal class CompositeHelper
	{
		private readonly ImageAttributes imageAttributes = new ImageAttributes();

		protected CompositeHelper()
		{
		}

		internal virtual int GetArgb(Color color)
		{
			return color.getRGB();
		}

		internal virtual System.Drawing.Color GetColor(Color color)
		{
			return color != null ? System.Drawing.Color.FromArgb(GetArgb(color)) : System.Drawing.Color.Empty;
		}

		internal virtual int ToArgb(System.Drawing.Color color)
		{
			return color.ToArgb();
		}

		internal virtual Color GetColor(System.Drawing.Color color)
		{
			return color == System.Drawing.Color.Empty ? null : new Color(ToArgb(color), true);
		}

		internal virtual ImageAttributes GetImageAttributes()
		{
			return imageAttributes;
		}
	}

	internal sealed class AlphaCompositeHelper : CompositeHelper
	{
		private readonly float alpha;

		internal AlphaCompositeHelper(float alpha)
		{
			this.alpha = alpha;
			var cm = new ColorMatrix();
			// Matrix33 scales each pixel's alpha by the same factor that GetArgb applies to
			// colors.
			cm.Matrix33 = alpha;
			GetImageAttributes().SetColorMatrix(cm);
		}

		internal override int GetArgb(Color color)
		{
			var rgb = (uint) color.getRGB();
			// Adding 0x800000, half of one step in the top byte, rounds the result: with alpha
			// 0.5, 0xFF112233 becomes 0x80112233.
			var rgbAlpha = (uint) (((float) (0xFF000000 & rgb))*alpha + 0x800000);
			return (int) ((0xFF000000 & rgbAlpha) | (0xFFFFFF & rgb));
		}

		internal override int ToArgb(System.Drawing.Color color)
		{
			var drawingArgb = (uint) color.ToArgb();
			// Divides the alpha back out with the same rounding, and caps it at 0xFF000000.
			var rgb = (uint) System.Math.Min(((float) (0xFF000000 & drawingArgb)/alpha)+ 0x800000, (float) 0xFF000000);
			return (int) ((0xFF000000 & rgb) | (0xFFFFFF & drawingArgb));
		}
	}

	internal sealed class ClearCompositeHelper : CompositeHelper
	{
		internal ClearCompositeHelper()
		{
			var cm = new ColorMatrix();

			// Zero color and alpha scales make every drawn pixel transparent, matching the 0 that
			// GetArgb returns.
			cm.Matrix00 = cm.Matrix11 = cm.Matrix22 = cm.Matrix33 = 0;
			GetImageAttributes().SetColorMatrix(cm);
		}

		internal override int GetArgb(Color color)
		{
			return 0;
		}
	}
}
