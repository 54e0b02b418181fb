/*
 * Declares the chemistry operations a backend offers: cleaning, 2D alignment, CIP stereo and
 * aggregated calculations, aromatization, hydrogen handling, format conversion, Markush
 * enumeration, IUPAC naming and numbering, search, structure checking and fixing, NMR prediction
 * and clean-to-core. Each operation takes one typed request object, except listCheckersWithFixers,
 * which takes none.
 */
using com.evtarix.marvin.service.aromatizer;
using com.evtarix.marvin.service.calculation;
using com.evtarix.marvin.service.cipstereo;
using com.evtarix.marvin.service.cleantocore;
using com.evtarix.marvin.service.clean;
using com.evtarix.marvin.service.fix2daligment;
using com.evtarix.marvin.service.hydrogenizer;
using com.evtarix.marvin.service.imageconverter;
using com.evtarix.marvin.service.iupac;
using com.evtarix.marvin.service.markush;
using com.evtarix.marvin.service.molconverter;
using com.evtarix.marvin.service.nmrpredictor;
using com.evtarix.marvin.service.response;
using com.evtarix.marvin.service.search;
using com.evtarix.marvin.service.structurechecker.request;

namespace com.evtarix.marvin.service
{
    /// <summary>
    /// Represents the Marvin chemical service functionality.
    /// </summary>
    public interface ChemicalService
    {
        /// <summary>
        /// cleanMolecule and fix2DAlignment also take a batch, and molConvert a selection; every
        /// result comes back as a ChemicalServiceResponse.
        /// </summary>
        ChemicalServiceResponse cleanMolecule(CleanRequest request);

        /// <summary>
        /// Overload resolution chooses between this and the single CleanRequest form by the
        /// argument's compile-time type.
        /// </summary>
        ChemicalServiceResponse cleanMolecule(CleanBatchRequest request);

        ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentRequest request);

        /// <summary>
        /// The batch form of alignment works the same way, chosen by the request type passed.
        /// </summary>
        ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentBatchRequest request);

        ChemicalServiceResponse calculateCipStereo(CipStereoRequest request);

        ChemicalServiceResponse calculateAggregated(AggregatedCalculationsRequest request);

        ChemicalServiceResponse aromatize(AromatizerRequest request);

        ChemicalServiceResponse hydrogenize(HydrogenizerRequest request);

        ChemicalServiceResponse molConvert(MolConverterRequest request);

        /// <summary>
        /// The selection form is chosen by passing a MolConverterSelectionRequest instead of a
        /// MolConverterRequest.
        /// </summary>
        ChemicalServiceResponse molConvert(MolConverterSelectionRequest request);

        ChemicalServiceResponse enumerate(MarkushEnumerationRequest request);

        /// <summary>
        /// Naming reuses MolConverterRequest rather than a dedicated request type, so it carries
        /// the same fields as a format conversion.
        /// </summary>
        ChemicalServiceResponse iupacNaming(MolConverterRequest request);

        ChemicalServiceResponse iupacNumbering(IupacNumberingRequest request);

        ChemicalServiceResponse search(SearchRequest request);

        ChemicalServiceResponse checkFix(StructureCheckerFixerRequest request);

        /// <summary>
        /// The only operation without a request argument.
        /// </summary>
        ChemicalServiceResponse listCheckersWithFixers();

        ChemicalServiceResponse calculateNmr(NMRPredictorRequest request);

        ChemicalServiceResponse cleanToCore(CleanToCoreRequest request);
    }
}
