using com.evtarix.marvin.service.calculation.ph;
using java.JNI;
using java.lang;
using java.util;
using EvtaRix.Marvin.Desktop.Service.Jni.Util;

namespace com.evtarix.marvin.service.calculation.solubility
{
	/// <summary>
	/// Wraps {@link SolubilityResult} Java class.
	/// </summary>
	public class SolubilityResult : java.lang.Object
	{
		/// <summary>
		///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.solubility.SolubilityResult</tt>.
		/// </summary>
		public SolubilityResult() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal SolubilityResult(JNIObjRef objRef) : base(objRef)
		{}

		public void setIntrinsicSolubility(double solubility)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), solubility);
		}

		public double getIntrinsicSolubility()
		{
			return CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setUnit(String unit)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), unit);
		}

		public String getUnit()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setPhDependentSolubilities(List<DoublePhEntry> phEntries)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), phEntries);
		}

		/// <summary>
		/// List results go through a helper, because the generic CallMethod path cannot pick the
		/// Java signature of a method that returns a list.
		/// </summary>
		public List<DoublePhEntry> getPhDependentSolubilities()
		{
			return CallMethodWithListResult(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The JVM signature for a list-returning method is passed explicitly, and the raw Java
		/// object is then rewrapped so callers get a List view of it.
		/// </summary>
		private List<DoublePhEntry> CallMethodWithListResult(System.Reflection.MethodBase methodBase)
		{
			ArrayList<DoublePhEntry> entries = JNI.CallMethod<ArrayList<DoublePhEntry>>(JavaClass, JavaObject, methodBase, new object[] { JVMSignature.MethodReturningList });
			return new ArrayListWrapper<DoublePhEntry>(entries.JavaObject);
		}
	}
}
