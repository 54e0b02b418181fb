using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation.ph
{
	/// <summary>
	/// Wraps {@link PhSequence} Java class.
	/// </summary>
	public class PhSequence : java.lang.Object
	{
		/// <summary>
		/// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.ph.PhSequence</tt>.
		/// </summary>
		public PhSequence() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		/// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal PhSequence(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// Lower, upper and step set out the pH grid; for example 2, 4 and 1 give pH 2, 3 and 4.
		/// </summary>
		public void setPHLower(Double phLower)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), phLower);
		}

		public Double getPHLower()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setPHUpper(Double phUpper)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), phUpper);
		}

		public Double getPHUpper()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setPHStep(Double phStep)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), phStep);
		}

		public Double getPHStep()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
