// Stand-in for the editor services' class of this name (the maker's, not to be had): the chemistry
// that 006's host objects call, handed on to the stand-in's importer and exporter and to CDK. Every
// answer is a status and a body: the result as JSON, or the reason it was refused. The services
// that rest on licensed classes (naming, NMR, Markush enumeration, search, structure checkers and
// the calculation plugins) ask the licence handler first, which always refuses here.
package com.evtarix.marvin.service;

import com.evtarix.marvin.service.aromatizer.AromatizerMethod;
import com.evtarix.marvin.service.aromatizer.AromatizerRequest;
import com.evtarix.marvin.service.calculation.AggregatedCalculationsRequest;
import com.evtarix.marvin.service.calculation.AggregatedCalculationsResult;
import com.evtarix.marvin.service.calculation.OptionalResult;
import com.evtarix.marvin.service.calculation.partialelementalanalysis.PartialElementalAnalysisResult;
import com.evtarix.marvin.service.cipstereo.CipStereoRequest;
import com.evtarix.marvin.service.clean.CleanBatchEntry;
import com.evtarix.marvin.service.clean.CleanBatchRequest;
import com.evtarix.marvin.service.clean.CleanRequest;
import com.evtarix.marvin.service.cleantocore.AlignmentReference;
import com.evtarix.marvin.service.cleantocore.CleanToCoreRequest;
import com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentBatchRequest;
import com.evtarix.marvin.service.fix2daligment.Fix2DAlignmentRequest;
import com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethod;
import com.evtarix.marvin.service.hydrogenizer.HydrogenizerRequest;
import com.evtarix.marvin.service.iupac.IupacNumberingRequest;
import com.evtarix.marvin.service.markush.MarkushEnumerationRequest;
import com.evtarix.marvin.service.molconverter.MolConverterRequest;
import com.evtarix.marvin.service.molconverter.MolConverterSelectionRequest;
import com.evtarix.marvin.service.nmrpredictor.NMRPredictorRequest;
import com.evtarix.marvin.service.response.ChemicalServiceResponse;
import com.evtarix.marvin.service.response.ChemicalServiceResponseStatus;
import com.evtarix.marvin.service.search.SearchRequest;
import com.evtarix.marvin.service.structurechecker.request.StructureCheckerFixerRequest;
import evtarix.calculations.ElementalAnalyser;
import evtarix.formats.MolFormatException;
import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;
import evtarix.struc.Molecule;
import java.util.ArrayList;
import java.util.Comparator;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import java.util.concurrent.Callable;
import java.util.stream.IntStream;
import org.openscience.cdk.CDKConstants;
import org.openscience.cdk.geometry.cip.CIPTool;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IChemObject;
import org.openscience.cdk.tools.manipulator.AtomContainerManipulator;

public class DefaultChemicalService {
    /** The products of the licensed classes that the services rest on (names as the licence handler knows them). */
    private static final String STRUCTURE_TO_NAME = "Structure to Name";
    private static final String NMR = "NMR Predictor";
    private static final String MARKUSH_ENUMERATION = "Markush Enumeration Plugin";
    private static final String STRUCTURE_SEARCH = "Structure Search";
    private static final String STRUCTURE_CHECKER = "Structure Checker";
    private static final String LOGP = "Partitioning Plugin Group";
    private static final String PKA = "Protonation Plugin Group";
    private static final String POLAR_SURFACE_AREA = "Geometry Plugin Group";
    private static final String SOLUBILITY = "Predictor Plugin";

    public ChemicalServiceResponse cleanMolecule(CleanRequest request) {
        return answer(() -> object("structure", Structures.write(Layout.clean(Structures.read(request.getStructure()),
                request.getDim(), request.getFixed(), request.getFixedUids()), request.getOutputFormat())));
    }

    public ChemicalServiceResponse cleanMolecule(CleanBatchRequest request) {
        return answer(() -> {
            List<String> structures = new ArrayList<>();
            for (CleanBatchEntry entry : request.getEntries()) {
                structures.add(Structures.write(Layout.clean(Structures.read(entry.getStructure()),
                        request.getDim(), entry.getFixed(), entry.getFixedUids()), request.getOutputFormat()));
            }
            return object("structures", structures);
        });
    }

    public ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentRequest request) {
        return answer(() -> object("structure",
                Structures.write(Layout.fix2D(Structures.read(request.getStructure())), request.getOutputFormat())));
    }

    public ChemicalServiceResponse fix2DAlignment(Fix2DAlignmentBatchRequest request) {
        return answer(() -> {
            List<String> structures = new ArrayList<>();
            for (String structure : request.getStructures()) {
                structures.add(Structures.write(Layout.fix2D(Structures.read(structure)), request.getOutputFormat()));
            }
            return object("structures", structures);
        });
    }

    /** The first, largest or smallest structure is the core, laid out first; the others are aligned to it. */
    public ChemicalServiceResponse cleanToCore(CleanToCoreRequest request) {
        return answer(() -> {
            List<IAtomContainer> structures = new ArrayList<>();
            for (String structure : request.getStructures()) {
                structures.add(Structures.read(structure));
            }
            Comparator<IAtomContainer> size = Comparator.comparingInt(IAtomContainer::getAtomCount);
            IAtomContainer core = request.getReference() == AlignmentReference.LARGEST ? structures.stream().max(size).get()
                    : request.getReference() == AlignmentReference.SMALLEST ? structures.stream().min(size).get()
                    : structures.get(0);
            Layout.fix2D(core);
            List<String> aligned = new ArrayList<>();
            for (IAtomContainer structure : structures) {
                aligned.add(Structures.write(structure == core ? core : Layout.alignToCore(structure, core), request.getOutputFormat()));
            }
            return object("structures", aligned);
        });
    }

    public ChemicalServiceResponse aromatize(AromatizerRequest request) {
        return answer(() -> {
            List<String> structures = new ArrayList<>();
            for (String structure : request.getStructures()) {
                IAtomContainer read = Structures.read(structure);
                if (request.getMethod() == AromatizerMethod.DEAROMATIZE) {
                    structures.add(Structures.write(Chemistry.dearomatize(read), request.getOutputFormat()));
                } else {
                    structures.add(Chemistry.writeAromatic(Chemistry.aromatize(read, request.getAromaticityType()), request.getOutputFormat()));
                }
            }
            return object("structures", structures);
        });
    }

    /** Adds the hydrogens of the atoms given (of all atoms when none is given) as atoms, or takes them back. */
    public ChemicalServiceResponse hydrogenize(HydrogenizerRequest request) {
        return answer(() -> {
            List<String> structures = new ArrayList<>();
            for (String structure : request.getStructures()) {
                IAtomContainer read = Structures.read(structure);
                int[] atoms = Structures.selected(read, request.getAtoms(), request.getUids());
                if (atoms.length == 0) {
                    atoms = IntStream.range(0, read.getAtomCount()).toArray();
                }
                structures.add(Structures.write(request.getMethod() == HydrogenizerMethod.DEHYDROGENIZE
                        ? Chemistry.removeHydrogens(read, atoms) : Chemistry.addHydrogens(read, atoms), request.getOutputFormat()));
            }
            return object("structures", structures);
        });
    }

    /** The CIP labels of the stereocentres and stereo double bonds, by atom and bond index (from 0). */
    public ChemicalServiceResponse calculateCipStereo(CipStereoRequest request) {
        return answer(() -> {
            IAtomContainer structure = Structures.read(request.getStructure());
            CIPTool.label(structure);
            return object("atoms", labels(structure.atoms()), "bonds", labels(structure.bonds()));
        });
    }

    public ChemicalServiceResponse molConvert(MolConverterRequest request) {
        return answer(() -> object("structure",
                Structures.write(Structures.read(request.getStructure()), request.getOutputParams())));
    }

    public ChemicalServiceResponse molConvert(MolConverterSelectionRequest request) {
        return answer(() -> object("structure", Structures.write(Structures.select(Structures.read(request.getStructure()),
                request.getSelectedPositions(), request.getSelectedUIds()), request.getOutputParams())));
    }

    /**
     * The elemental analysis computes; logP, pKa, polar surface area and solubility come from
     * licensed plugins, so each of them answers its licence refusal in its optional result.
     */
    public ChemicalServiceResponse calculateAggregated(AggregatedCalculationsRequest request) {
        return answer(() -> {
            IAtomContainer structure = Structures.read(request.getStructure());
            AggregatedCalculationsRequest.CalculationRequests calculations = request.getCalculations();
            AggregatedCalculationsResult result = new AggregatedCalculationsResult();
            if (calculations.getElementalAnalyserRequest() != null) {
                result.setElementalAnalyserResult(OptionalResult.of(analyse(structure)));
            }
            if (calculations.getLogPRequest() != null) {
                result.setLogPResult(licensed(LOGP));
            }
            if (calculations.getPkaRequest() != null) {
                result.setPkaResult(licensed(PKA));
            }
            if (calculations.getPolarSurfaceAreaRequest() != null) {
                result.setPolarSurfaceAreaResult(licensed(POLAR_SURFACE_AREA));
            }
            if (calculations.getSolubilityRequest() != null) {
                result.setSolubilityResult(licensed(SOLUBILITY));
            }
            return result;
        });
    }

    public ChemicalServiceResponse iupacNaming(MolConverterRequest request) {
        return refused(STRUCTURE_TO_NAME);
    }

    public ChemicalServiceResponse iupacNumbering(IupacNumberingRequest request) {
        return refused(STRUCTURE_TO_NAME);
    }

    public ChemicalServiceResponse calculateNmr(NMRPredictorRequest request) {
        return refused(NMR);
    }

    public ChemicalServiceResponse enumerate(MarkushEnumerationRequest request) {
        return refused(MARKUSH_ENUMERATION);
    }

    public ChemicalServiceResponse search(SearchRequest request) {
        return refused(STRUCTURE_SEARCH);
    }

    public ChemicalServiceResponse checkFix(StructureCheckerFixerRequest request) {
        return refused(STRUCTURE_CHECKER);
    }

    public ChemicalServiceResponse listCheckersWithFixers() {
        return refused(STRUCTURE_CHECKER);
    }

    /**
     * Runs the work and answers OK with its result as JSON; a structure or request that cannot be
     * read is a bad request, a refused licence a licence error, anything else an internal error.
     */
    static ChemicalServiceResponse answer(Callable<Object> work) {
        try {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.OK, Json.write(work.call()));
        } catch (MolFormatException | IllegalArgumentException e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.BAD_REQUEST, e.toString());
        } catch (LicenseException e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.LICENSE_ERROR, e.getMessage());
        } catch (Exception e) {
            return new ChemicalServiceResponse(ChemicalServiceResponseStatus.INTERNAL_ERROR, e.toString());
        }
    }

    /** A JSON object of the keys and values given in turn, in that order. */
    static Map<String, Object> object(Object... keysAndValues) {
        Map<String, Object> object = new LinkedHashMap<>();
        for (int i = 0; i < keysAndValues.length; i += 2) {
            object.put((String) keysAndValues[i], keysAndValues[i + 1]);
        }
        return object;
    }

    private static ChemicalServiceResponse refused(String product) {
        return answer(() -> {
            throw refusal(product);
        });
    }

    private static OptionalResult<Object> licensed(String product) {
        return OptionalResult.ofError(refusal(product));
    }

    /**
     * The work of a licensed class, which the stand-in has only behind the licence handler's check
     * (and not beyond it): the handler's refusal, or that the work is not here.
     */
    private static Exception refusal(String product) {
        try {
            LicenseHandler.getInstance().checkLicense(product);
            return new UnsupportedOperationException(product + " is not part of the stand-in.");
        } catch (LicenseException e) {
            return e;
        }
    }

    /** Formula, masses and atom count as the elemental analyser gives them, and the total charge. */
    private static PartialElementalAnalysisResult analyse(IAtomContainer structure) {
        ElementalAnalyser analyser = new ElementalAnalyser();
        analyser.setMolecule(new Molecule(structure));
        PartialElementalAnalysisResult result = new PartialElementalAnalysisResult();
        result.setFormula(analyser.formula());
        result.setMass(analyser.mass());
        result.setExactMass(analyser.exactMass());
        result.setAtomCount(analyser.atomCount());
        result.setCharge(AtomContainerManipulator.getTotalFormalCharge(structure));
        return result;
    }

    private static List<Map<String, Object>> labels(Iterable<? extends IChemObject> objects) {
        List<Map<String, Object>> labels = new ArrayList<>();
        int index = 0;
        for (IChemObject object : objects) {
            Object label = object.getProperty(CDKConstants.CIP_DESCRIPTOR);
            if (label != null && !"NONE".equals(label.toString())) {
                labels.add(object("index", index, "label", label));
            }
            index++;
        }
        return labels;
    }
}
