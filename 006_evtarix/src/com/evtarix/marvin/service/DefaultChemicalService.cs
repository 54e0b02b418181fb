using System;
using System.Reflection;
using java.JNI;
using com.evtarix.marvin.service.clean;
using com.evtarix.marvin.service.response;
using com.evtarix.marvin.service.fix2daligment;
using com.evtarix.marvin.service.cipstereo;
using com.evtarix.marvin.service.calculation;
using com.evtarix.marvin.service.aromatizer;
using com.evtarix.marvin.service.hydrogenizer;
using com.evtarix.marvin.service.molconverter;
using com.evtarix.marvin.service.markush;
using com.evtarix.marvin.service.iupac;
using com.evtarix.marvin.service.search;
using com.evtarix.marvin.service.structurechecker.request;
using com.evtarix.marvin.service.nmrpredictor;
using com.evtarix.marvin.service.cleantocore;


namespace com.evtarix.marvin.service {
    /// <summary>
	/// DefaultChemicalService representing the Java class com.evtarix.marvin.service.DefaultChemicalService
	/// </summary>
	public class DefaultChemicalService : java.lang.Object, ChemicalService {

    	/// <summary>
    	/// Constructors of the DefaultChemicalService Java class
    	/// </summary>

		/// <summary>
		/// Calls the Java constructor: com.evtarix.marvin.service.DefaultChemicalService.DefaultChemicalService
		/// </summary>
		public DefaultChemicalService():base(MethodBase.GetCurrentMethod()) {

		}

		
		
		/// <summary>
		/// Wraps an existing Java service object. The public constructor creates a new one in the
		/// JVM instead.
		/// </summary>
		protected internal DefaultChemicalService(JNIObjRef javaObject):base(javaObject) {
		}


		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.cleanMolecule
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.clean.CleanRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse cleanMolecule(CleanRequest request) {
			// Overloads are told apart by the parameter type of the C# method. The reflected
			// signature selects the matching Java overload.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.cleanMolecule
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.clean.CleanBatchRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse cleanMolecule(CleanBatchRequest request) {
			// The batch overload. The parameter type alone decides which Java method is called.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.fix2DAlignment
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.fix2DAlignment
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentBatchRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentBatchRequest request) {
			// Batch overload of fix2DAlignment, selected through the signature of this method.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.calculateCipStereo
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.cipstereo.CipStereoRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse calculateCipStereo(CipStereoRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.calculateAggregated
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.calculation.AggregatedCalculationsRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse calculateAggregated(AggregatedCalculationsRequest request) {
			// Every operation returns the same response type. Check getStatus before using
			// getBody.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.aromatize
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.aromatizer.AromatizerRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse aromatize(AromatizerRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.hydrogenize
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse hydrogenize(HydrogenizerRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.molConvert
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.molconverter.MolConverterRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse molConvert(MolConverterRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.molConvert
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.molconverter.MolConverterSelectionRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse molConvert(MolConverterSelectionRequest request) {
			// The selection overload is chosen by its parameter type. Changing that type would
			// bind a different Java overload.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.enumerate
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.markush.MarkushEnumerationRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse enumerate(MarkushEnumerationRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.iupacNaming
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.molconverter.MolConverterRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse iupacNaming(MolConverterRequest request) {
			// Naming takes the converter request type, not a dedicated naming request.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.iupacNumbering
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.iupac.IupacNumberingRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse iupacNumbering(IupacNumberingRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.search
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.search.SearchRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse search(SearchRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.checkFix
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse checkFix(StructureCheckerFixerRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.listCheckersWithFixers
		/// </summary>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse listCheckersWithFixers() {
			// Takes no arguments and returns the available checkers in the response body.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod());
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.calculateNmr
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.nmrpredictor.NMRPredictorRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse calculateNmr(NMRPredictorRequest request) {
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.DefaultChemicalService.cleanToCore
		/// </summary>
		/// <param name="request">com.evtarix.marvin.service.cleantocore.CleanToCoreRequest</param>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse cleanToCore(CleanToCoreRequest request) {
			// Like the other operations, this is a direct forward, and any Java exception surfaces
			// through the bridge.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
		}
	}
}
