/*
 * Boolean-valued MProp proxy. Its constructors take the value as a bool or as a string and send
 * it, with their reflected MethodBase, to MProp. Every accessor and Object-style override, such as
 * clone, equals, hashCode and toString, passes its own MethodBase and arguments to MProp's
 * CallMethod.
 */
namespace evtarix.struc.prop
{

	using System.Reflection;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using JniList = java.util.JniList<object>;
	using ArrayList = java.util.ArrayList<object>;
	using evtarix.util;

	public class MBooleanProp : MProp
	{
		protected MBooleanProp()
		{
		}

		protected internal MBooleanProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets subclasses and assembly code pass some other reflected constructor and its
		/// arguments to MProp.
		/// </summary>
		protected internal MBooleanProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <param name="v"> The value of the property. </param>
		public MBooleanProp(bool v)
			: base(MethodBase.GetCurrentMethod(), v)
		{
		}

		/// <param name="s"> The value of the property as a String. </param>
		public MBooleanProp(string s)
			: base(MethodBase.GetCurrentMethod(), s)
		{
		}

		/// <returns> Returns the value of the property. </returns>
		public virtual bool booleanValue()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// clone returns a plain object, while cloneProp returns the copy typed as MProp; both come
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

		public override bool equals(java.lang.Object obj)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		public override string getPropType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// getPropValue is typed object, unlike booleanValue, so callers that need a bool must cast
		/// or use booleanValue.
		/// </summary>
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

		public override string toString()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
