using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation.psa
{
	/// <summary>
	/// Wraps {@link PolarSurfaceAreaRequest} Java class.
	/// </summary>
	public class PolarSurfaceAreaRequest : java.lang.Object
	{
		/// <summary>
		/// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.psa.PolarSurfaceAreaRequest</tt>.
		/// </summary>
		public PolarSurfaceAreaRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		/// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal PolarSurfaceAreaRequest(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// The flags are boxed Booleans, so they cross to Java as objects rather than primitives.
		/// </summary>
		public void setExcludePhosphorus(Boolean excludePhosphorus)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), excludePhosphorus);
		}

		public Boolean getExcludePhosphorus()
		{
			return CallMethod<Boolean>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setExcludeSulfur(Boolean excludeSulfur)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), excludeSulfur);
		}

		public Boolean getExcludeSulfur()
		{
			return CallMethod<Boolean>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The pH is a boxed Double and travels to Java as an object.
		/// </summary>
		public void setPH(Double ph)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), ph);
		}

		public Double getPH()
		{
			return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
