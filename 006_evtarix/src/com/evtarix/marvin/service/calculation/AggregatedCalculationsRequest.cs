using com.evtarix.marvin.service.calculation.logp;
using com.evtarix.marvin.service.calculation.partialelementalanalysis;
using com.evtarix.marvin.service.calculation.pka;
using com.evtarix.marvin.service.calculation.psa;
using com.evtarix.marvin.service.calculation.solubility;
using java.JNI;
using java.lang;
using java.util;

namespace com.evtarix.marvin.service.calculation
{
	/// <summary>
	/// Wraps {@link AggregatedCalculationsRequest} Java class.
	/// </summary>
	public class AggregatedCalculationsRequest : java.lang.Object
	{
		/// <summary>
		///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.AggregatedCalculationsRequest</tt>.
		/// </summary>
		public AggregatedCalculationsRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal AggregatedCalculationsRequest(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// The input format names how the structure string below is read, so it should agree with
		/// the text given to setStructure.
		/// </summary>
		public void setInputFormat(String inputformat)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), inputformat);
		}

		public String getInputFormat()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setStructure(String structure)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), structure);
		}

		public String getStructure()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Uids are passed as a Java Set, so duplicate ids collapse into a single entry.
		/// </summary>
		public void setUids(Set<String> uIds)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), uIds);
		}

		public Set<String> getUids()
		{
			return CallMethod<Set<String>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The nested holder carries one optional sub-request per calculation, so a single
		/// structure can be sent to several calculations in one call.
		/// </summary>
		public void setCalculations(AggregatedCalculationsRequest.CalculationRequests calculationRequests)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), calculationRequests);
		}

		public AggregatedCalculationsRequest.CalculationRequests getCalculations()
		{
			return CallMethod<AggregatedCalculationsRequest.CalculationRequests>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Java names this nested type with a dollar sign,
		/// AggregatedCalculationsRequest$CalculationRequests, which is why its constructor names
		/// the class in that form.
		/// </summary>
		public class CalculationRequests : java.lang.Object
		{
			/// <summary>
			///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.AggregatedCalculationsRequest$CalculationRequests</tt>.
			/// </summary>
			public CalculationRequests() : base(System.Reflection.MethodBase.GetCurrentMethod())
			{}

			/// <summary>
			///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
			/// </summary>
			/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
			///                         underlying Java instance. </param>
			protected internal CalculationRequests(JNIObjRef objRef) : base(objRef)
			{}

			/// <summary>
			/// The method names use ElementalAnalyser while the parameter type is
			/// PartialElementalAnalysisRequest, and the wrapper names must match the Java method
			/// names exactly.
			/// </summary>
			public void setElementalAnalyserRequest(PartialElementalAnalysisRequest partialElementalAnalysisRequest)
			{
				CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), partialElementalAnalysisRequest);
			}

			public PartialElementalAnalysisRequest getElementalAnalyserRequest()
			{
				return CallMethod<PartialElementalAnalysisRequest>(System.Reflection.MethodBase.GetCurrentMethod());
			}

			public void setLogPRequest(LogPRequest logPRequest)
			{
				CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), logPRequest);
			}

			public LogPRequest getLogPRequest()
			{
				return CallMethod<LogPRequest>(System.Reflection.MethodBase.GetCurrentMethod());
			}

			public void setPkaRequest(PKARequest pkaRequest)
			{
				CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), pkaRequest);
			}

			public PKARequest getPkaRequest()
			{
				return CallMethod<PKARequest>(System.Reflection.MethodBase.GetCurrentMethod());
			}

			public void setPolarSurfaceAreaRequest(PolarSurfaceAreaRequest polarSurfaceAreaRequest)
			{
				CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), polarSurfaceAreaRequest);
			}

			public PolarSurfaceAreaRequest getPolarSurfaceAreaRequest()
			{
				return CallMethod<PolarSurfaceAreaRequest>(System.Reflection.MethodBase.GetCurrentMethod());
			}

			/// <summary>
			/// Each setter swaps in the sub-request for one calculation; calculations whose
			/// requests stay unset are passed to Java unset.
			/// </summary>
			public void setSolubilityRequest(SolubilityRequest solubilityRequest)
			{
				CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), solubilityRequest);
			}

			public SolubilityRequest getSolubilityRequest()
			{
				return CallMethod<SolubilityRequest>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}
	}
}
