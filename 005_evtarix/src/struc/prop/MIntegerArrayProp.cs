/*
 * Integer-array MProp proxy. One constructor takes an int[]; the other takes a string together
 * with size and c. Both send their arguments, with their reflected MethodBase, to MProp.
 * getIntArray, getPropArraySize, the clone pair, equals, hashCode, toString and the type accessors
 * all forward through MProp's CallMethod.
 */
namespace evtarix.struc.prop
{

	using System.Reflection;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using NumberFormatException = java.lang.NumberFormatException;
	using JniList = java.util.JniList<object>;
	using ArrayList = java.util.ArrayList<object>;
	using evtarix.util;

	/// <summary>
	/// Molecule property containing an integer array.
	/// </summary>
	public class MIntegerArrayProp : MProp
	{
		protected MIntegerArrayProp()
		{
		}

		protected internal MIntegerArrayProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal MIntegerArrayProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// The array is passed as a single params element, because int[] does not convert to
		/// object[] and so is not spread into separate arguments.
		/// </summary>
		public MIntegerArrayProp(int[] x)
			: base(MethodBase.GetCurrentMethod(), x)
		{
		}

		/// <summary>
		/// Constructs huge array with all integers from the middle
		/// portion removed, to save space.
		/// </summary>
		public MIntegerArrayProp(string sval, int size, int c)
			: base(MethodBase.GetCurrentMethod(), sval, size, c)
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

		public override bool equals(java.lang.Object obj)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		public virtual int[] getIntArray()
		{
			return base.CallMethod<int[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Overrides an MProp size accessor; the number comes back from the base call.
		/// </summary>
		public override int getPropArraySize()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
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

		public override string toString()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
