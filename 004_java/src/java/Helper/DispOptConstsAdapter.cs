/*
 * Holds integer bit flags and one two-bit field as constants, with string names for two of that
 * field's values.
 */
using System;
using java.awt;
using System.Drawing.Imaging;
using java.awt.geom;
using java.lang;
using java.awt.image;
using Boolean = java.lang.Boolean;
using Float = java.lang.Float;
using Integer = java.lang.Integer;
using Object = java.lang.Object;
using String = java.lang.String;

namespace java.Helper
{
	public class DispOptConstsAdapter
	{
		public const int ABS_FLAG = 33554432;
		public const int ATMAP_FLAG = 4096;
		public const int ATNUM_FLAG = 2048;
		public const int BONDLEN_FLAG = 8192;
		/// <summary>
		/// The mask is 0x30000000, two bits starting at offset 28. ON is 2 at that offset and OFF
		/// is 0, with the string forms "on" and "off".
		/// </summary>
		public const int CARBON_VIS_MASK = 805306368;
		public const int CARBON_VIS_OFF = 0;
		public const string CARBON_VIS_OFF_S = "off";
		public const int CARBON_VIS_OFFSET = 28;
		public const int CARBON_VIS_ON = 536870912;
		public const string CARBON_VIS_ON_S = "on";
		public const int GRINV_FLAG = 512;
		public const int LP_AUTO_FLAG = 134217728;
		public const int RGROUPS_FLAG = 67108864;
	}
}
