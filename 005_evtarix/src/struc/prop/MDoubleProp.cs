/*
 * Double-valued MProp proxy. Its constructors accept a double or a string to be parsed, and each
 * sends its argument with its reflected MethodBase to MProp. doubleValue, the clone pair, equals,
 * hashCode, toString and the property-type accessors all forward their own MethodBase and
 * arguments through MProp's CallMethod.
 */
namespace evtarix.struc.prop
{

	using System.Reflection;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using NumberFormatException = java.lang.NumberFormatException;
	using StringBuilder = java.lang.StringBuilder;
	using JniList = java.util.JniList<object>;
	using ArrayList = java.util.ArrayList<object>;
	using evtarix.util;

	public class MDoubleProp : MProp
	{
		protected MDoubleProp()
		{
		}

		protected internal MDoubleProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets subclasses and assembly code pass a different reflected constructor and its
		/// arguments to MProp.
		/// </summary>
		protected internal MDoubleProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <param name="x"> The value of the property. </param>
		public MDoubleProp(double x)
			: base(MethodBase.GetCurrentMethod(), x)
		{
		}

		/// <param name="sval"> The value of the property as a String. </param>
		/// <exception cref="NumberFormatException"> If the given String cannot be parsed. </exception>
		public MDoubleProp(string sval)
			: base(MethodBase.GetCurrentMethod(), sval)
		{
		}

		/// <summary>
		/// clone yields a plain object, while cloneProp yields the copy typed as MProp; both come
		/// from the base call.
		/// </summary>
		protected override object clone()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		protected override MProp cloneProp()
		{
			return base.CallMethod<MProp>(MethodBase.GetCurrentMethod());
		}

		/// <returns> Returns the value of the property. </returns>
		public virtual double doubleValue()
		{
			// Unlike getPropValue, which yields an object, this returns the value unboxed as a
			// double.
			return base.CallMethod<double>(MethodBase.GetCurrentMethod());
		}

		public override bool equals(java.lang.Object obj)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		public override string getPropType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override object getPropValue()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// getPropXSDType and getPropType both return strings from the base call; which type names
		/// they contain is decided there, not here.
		/// </summary>
		public override string getPropXSDType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override int hashCode()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public override string toString()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
