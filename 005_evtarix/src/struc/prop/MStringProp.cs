/*
 * String-valued MProp proxy. The public constructor sends the string, with its reflected
 * MethodBase, to MProp. stringValue, the clone pair, equals, hashCode, toString and the
 * property-type accessors all forward through MProp's CallMethod with their own MethodBase and
 * arguments.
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

	public class MStringProp : MProp
	{
		protected MStringProp()
		{
		}

		protected internal MStringProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal MStringProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// The C# string goes to the base as given, together with this constructor's MethodBase.
		/// </summary>
		public MStringProp(string s)
			: base(MethodBase.GetCurrentMethod(), s)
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

		/// <returns> The value of the property as a Java String. </returns>
		public virtual string stringValue()
		{
			// Typed accessor for the value; getPropValue makes the same kind of base call but
			// returns it typed as object.
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override string toString()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
