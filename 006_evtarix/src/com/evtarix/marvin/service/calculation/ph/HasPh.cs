/*
 * Abstract Java-backed base giving pH entries such as DoublePhEntry shared pH accessors.
 */
using java.JNI;
using java.lang;
using System.Reflection;

namespace com.evtarix.marvin.service.calculation.ph
{
	/// <summary>
	/// Wraps <see cref="com.evtarix.marvin.service.calculation.ph.HasPh"/> Java class.
	/// </summary>
	public abstract class HasPh : java.lang.Object
	{
		/// <summary>
		/// Subclasses pass their own constructor handle and arguments, so the Java object is built
		/// with their full signature.
		/// </summary>
		protected HasPh(MethodBase methodBase, params object[] param) : base(methodBase, param)
		{}

		protected internal HasPh(JNIObjRef objRef) : base(objRef)
		{}

		public void setPH(Double pH)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), pH);
		}

		public Double getPH()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
