// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK reads the SMILES or MDL molfile.
package evtarix.formats;

import evtarix.struc.Molecule;
import java.io.StringReader;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IChemObjectBuilder;
import org.openscience.cdk.io.MDLV2000Reader;
import org.openscience.cdk.silent.SilentChemObjectBuilder;
import org.openscience.cdk.smiles.SmilesParser;

public class MolImporter {
    /** Reads an MDL molfile (text of more than one line) or else a SMILES string. */
    public static Molecule importMol(String s) throws MolFormatException {
        IChemObjectBuilder builder = SilentChemObjectBuilder.getInstance();
        try {
            if (s.trim().contains("\n")) {
                try (MDLV2000Reader reader = new MDLV2000Reader(new StringReader(s))) {
                    return new Molecule(reader.read(builder.newAtomContainer()));
                }
            }
            return new Molecule(new SmilesParser(builder).parseSmiles(s.trim()));
        } catch (CDKException | java.io.IOException | RuntimeException e) {
            throw new MolFormatException("Cannot read the structure: " + e.getMessage(), e);
        }
    }
}
