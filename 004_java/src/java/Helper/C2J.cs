/*
 * Converts System.Drawing rectangles and colors to java.awt ones, truncating coordinates to int
 * and mapping Color.Empty to null.
 */
using java.awt;

namespace java.Helper
{
	public class C2J
	{
		
		public static Rectangle ConvertRectangle(System.Drawing.RectangleF rec)
		{
			return new Rectangle((int) rec.X, (int) rec.Y, (int) rec.Width, (int) rec.Height);
		}

		public static Color ConvertColor(System.Drawing.Color color)
		{
		    return color == System.Drawing.Color.Empty? null : new Color(color.ToArgb(), true);
		}
	}
}
