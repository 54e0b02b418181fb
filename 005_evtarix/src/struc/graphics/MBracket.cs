/*
 * Proxy for a Java bracket object defined by two MPoint ends and an optional Color. The public
 * constructors send their arguments, together with their own reflected MethodBase, to
 * java.lang.Object. The class declares no methods, only constants and constructors.
 */
namespace evtarix.struc.graphics
{

	using System.Reflection;
	using Exception = java.lang.Exception;
	using NumberFormatException = java.lang.NumberFormatException;
	using String = java.lang.String;
	using StringBuilder = java.lang.StringBuilder;
	using JniList = java.util.JniList<object>;
	using Color = java.awt.Color;
	using Font = java.awt.Font;
	using FontMetrics = java.awt.FontMetrics;
	using Graphics = java.awt.Graphics;
	using Graphics2D = java.awt.Graphics2D;
	using Image = java.awt.Image;
	using Rectangle = java.awt.Rectangle;
	using Rectangle2D = java.awt.geom.Rectangle2D;

	public class MBracket : java.lang.Object
	{

		/// <summary>
		/// Style codes 0 through 5 as plain int constants; nothing here checks a value against that
		/// range.
		/// </summary>
		public const int T_ROUND = 0;
		public const int T_SQUARE = 1;
		public const int T_BRACES = 2;
		public const int T_CHEVRONS = 3;
		public const int T_SINGLE = 4;
		public const int T_DOUBLE = 5;

		/// <summary>
		/// Double-valued constants, kept apart from the int style codes above.
		/// </summary>
		public const double ARC_ROUND = 90;
		public const double ARC_BRACES = 75;

		public MBracket()
			: base(MethodBase.GetCurrentMethod())
		{
		}

		/// <summary>
		/// Copy constructor: the source bracket goes to the base together with this constructor's
		/// MethodBase.
		/// </summary>
		protected MBracket(MBracket r)
			: base(MethodBase.GetCurrentMethod(), r)
		{
		}

		public MBracket(MPoint p1, MPoint p2)
			: base(MethodBase.GetCurrentMethod(), p1, p2)
		{
		}

		public MBracket(MPoint p1, MPoint p2, Color c)
			: base(MethodBase.GetCurrentMethod(), p1, p2, c)
		{
		}

		protected internal MBracket(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets subclasses pass a different reflected constructor and its arguments instead of this
		/// class's own.
		/// </summary>
		protected MBracket(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}
	}
}
