using java.JNI;
using java.lang;
using java.math;

namespace com.evtarix.marvin.service.calculation.ph
{
	/// <summary>
	/// Wraps <see cref="com.evtarix.marvin.service.calculation.ph.DoublePhEntry"/> Java class.
	/// </summary>
	public class DoublePhEntry : HasPh
	{
		/// <summary>
		/// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.ph.DoublePhEntry</tt>.
		/// </summary>
		public DoublePhEntry(Double pH, BigDecimal value) : base(System.Reflection.MethodBase.GetCurrentMethod(), pH, value)
		{}

		/// <summary>
		/// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal DoublePhEntry(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// BigDecimal keeps the exact decimal value returned from Java, with no double rounding on
		/// the way across.
		/// </summary>
		public void setValue(BigDecimal value)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), value);
		}

		public BigDecimal getValue()
		{
			return CallMethod<BigDecimal>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
