using com.evtarix.marvin.service.calculation.logp;
using com.evtarix.marvin.service.calculation.partialelementalanalysis;
using com.evtarix.marvin.service.calculation.pka;
using com.evtarix.marvin.service.calculation.psa;
using com.evtarix.marvin.service.calculation.solubility;
using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation
{
	/// <summary>
	/// Wraps {@link AggregatedCalculationsResult} Java class.
	/// </summary>
	public class AggregatedCalculationsResult : java.lang.Object
	{
		/// <summary>
		///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.AggregatedCalculationsResult</tt>.
		/// </summary>
		public AggregatedCalculationsResult() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal AggregatedCalculationsResult(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// Every calculation result is wrapped in an OptionalResult, so one failing calculation
		/// reports its error without losing the others.
		/// </summary>
		public void setElementalAnalyserResult(OptionalResult<PartialElementalAnalysisResult> result)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), result);
		}

		/// <summary>
		/// The caller should check getError before reading getResult, since a wrapper built from an
		/// error need not hold a result.
		/// </summary>
		public OptionalResult<PartialElementalAnalysisResult> getElementalAnalyserResult()
		{
			return CallMethod<OptionalResult<PartialElementalAnalysisResult>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setLogPResult(OptionalResult<LogPResult> result)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), result);
		}

		public OptionalResult<LogPResult> getLogPResult()
		{
			return CallMethod<OptionalResult<LogPResult>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setPkaResult(OptionalResult<PKAResult> result)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), result);
		}

		public OptionalResult<PKAResult> getPkaResult()
		{
			return CallMethod<OptionalResult<PKAResult>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setPolarSurfaceAreaResult(OptionalResult<PolarSurfaceAreaResult> result)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), result);
		}

		public OptionalResult<PolarSurfaceAreaResult> getPolarSurfaceAreaResult()
		{
			return CallMethod<OptionalResult<PolarSurfaceAreaResult>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setSolubilityResult(OptionalResult<SolubilityResult> result)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), result);
		}

		/// <summary>
		/// The getter names mirror the request setters, so each result can be looked up with the
		/// same key as the request that produced it.
		/// </summary>
		public OptionalResult<SolubilityResult> getSolubilityResult()
		{
			return CallMethod<OptionalResult<SolubilityResult>>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}
}
