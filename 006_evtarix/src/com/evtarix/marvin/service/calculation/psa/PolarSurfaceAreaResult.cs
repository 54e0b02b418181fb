using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation.psa
{
	/// <summary>
	/// Wraps {@link PolarSurfaceAreaResult} Java class.
	/// </summary>
	public class PolarSurfaceAreaResult : java.lang.Object
	{
		/// <summary>
		/// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.psa.PolarSurfaceAreaResult</tt>.
		/// </summary>
		public PolarSurfaceAreaResult() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		/// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal PolarSurfaceAreaResult(JNIObjRef objRef) : base(objRef)
		{}

		public void setPolarSurfaceArea(Double value)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), value);
		}

		public Double getPolarSurfaceArea()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The unit comes back as a string from Java, not as an enum.
		/// </summary>
		public void setUnit(String unit)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), unit);
		}

		public String getUnit()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
