// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// conversion of chemical names to structures, handed on to OPSIN (Debian libopsin-java), whose
// SMILES CDK reads. None of the toolkit's members of this class is called by the jobs.
package evtarix.naming;

import evtarix.naming.n2s.NameStandardizer;
import evtarix.struc.Molecule;
import org.openscience.cdk.exception.InvalidSmilesException;
import org.openscience.cdk.silent.SilentChemObjectBuilder;
import org.openscience.cdk.smiles.SmilesParser;
import uk.ac.cam.ch.wwmm.opsin.NameToStructure;
import uk.ac.cam.ch.wwmm.opsin.OpsinResult;

public final class NameConverters {
    private NameConverters() {
    }

    /** The stand-in's own entry, for MolImporter and DocumentToStructure; no toolkit member. */
    public static Molecule convert(String name) throws NameFormatException {
        OpsinResult result = NameToStructure.getInstance().parseChemicalName(NameStandardizer.get(name));
        if (result.getStatus() == OpsinResult.OPSIN_RESULT_STATUS.FAILURE) {
            throw new NameFormatException("Not a chemical name: " + name + " (" + result.getMessage() + ")");
        }
        try {
            return new Molecule(new SmilesParser(SilentChemObjectBuilder.getInstance()).parseSmiles(result.getSmiles()));
        } catch (InvalidSmilesException e) {
            throw new NameFormatException("Cannot read the structure of " + name + ": " + e.getMessage());
        }
    }
}
