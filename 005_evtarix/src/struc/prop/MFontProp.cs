/*
 * Font-valued MProp proxy that holds a java.awt.Font. The single public constructor sends the
 * font, with its reflected MethodBase, to MProp. getFont, the clone pair, equals, hashCode,
 * toString and the property-type accessors all forward through MProp's CallMethod with their own
 * MethodBase and arguments.
 */
namespace evtarix.struc.prop
{

	using System.Reflection;

	using java.awt;
	using java.awt.geom;

	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using NumberFormatException = java.lang.NumberFormatException;
	using StringBuilder = java.lang.StringBuilder;
	using JniList = java.util.JniList<object>;
	using ArrayList = java.util.ArrayList<object>;
	using evtarix.util;

	public class MFontProp : MProp
	{
		protected MFontProp()
		{
		}

		protected internal MFontProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets subclasses and assembly code pass some other reflected constructor and its
		/// arguments to MProp.
		/// </summary>
		protected internal MFontProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		public MFontProp(java.awt.Font font)
			: base(MethodBase.GetCurrentMethod(), font)
		{
		}

		protected override object clone()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// cloneProp returns the copy typed as MProp, whereas clone returns a plain object; both
		/// come from the base call.
		/// </summary>
		protected override MProp cloneProp()
		{
			return base.CallMethod<MProp>(MethodBase.GetCurrentMethod());
		}

		public override bool equals(java.lang.Object obj)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		/// <returns> the Font object containg the actual font properties of the property </returns>
		public virtual java.awt.Font getFont()
		{
			// The result is the Java-side java.awt.Font proxy type, not a .NET font.
			return base.CallMethod<java.awt.Font>(MethodBase.GetCurrentMethod());
		}

		public override string getPropType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override object getPropValue()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		public override string getPropXSDType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override int hashCode()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gives the actual font properties of the property
		/// serialized in a String representation.
		/// The string has the form:<br>
		/// "name;size;{PLAIN,BOLD,BOLD ITALIC,ITALIC,ITALIC_BOLD}"
		/// </summary>
		public override string toString()
		{
			// The string format described above is produced by the base call, not built here.
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
