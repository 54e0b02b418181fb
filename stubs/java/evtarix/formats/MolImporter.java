// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. CDK reads SMILES, reaction SMILES, MDL molfiles
// and RXN files; any other text is taken as a chemical name and handed on to OPSIN
// (NameConverters).
package evtarix.formats;

import evtarix.naming.NameConverters;
import evtarix.naming.NameFormatException;
import evtarix.struc.Molecule;
import evtarix.struc.RxnMolecule;
import java.io.StringReader;
import java.util.Iterator;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.exception.InvalidSmilesException;
import org.openscience.cdk.interfaces.IChemObjectBuilder;
import org.openscience.cdk.interfaces.IReaction;
import org.openscience.cdk.io.MDLRXNV2000Reader;
import org.openscience.cdk.io.MDLV2000Reader;
import org.openscience.cdk.silent.SilentChemObjectBuilder;
import org.openscience.cdk.smiles.SmilesParser;

public class MolImporter {
    private final Iterator<Molecule> molecules;

    /** The stand-in's own importer over molecules already read; no toolkit member. */
    public MolImporter(Iterator<Molecule> molecules) {
        this.molecules = molecules;
    }

    /** The next molecule, or null after the last. */
    public Molecule read() {
        return molecules.hasNext() ? molecules.next() : null;
    }

    /**
     * Reads an RXN file or MDL molfile (text of more than one line), reaction SMILES (with '>'),
     * SMILES, or else a chemical name.
     */
    public static Molecule importMol(String s) throws MolFormatException {
        IChemObjectBuilder builder = SilentChemObjectBuilder.getInstance();
        String text = s.trim();
        try {
            if (text.startsWith("$RXN")) {
                try (MDLRXNV2000Reader reader = new MDLRXNV2000Reader(new StringReader(s))) {
                    return new RxnMolecule(reader.read(builder.newInstance(IReaction.class)));
                }
            }
            if (text.contains("\n")) {
                try (MDLV2000Reader reader = new MDLV2000Reader(new StringReader(s))) {
                    return new Molecule(reader.read(builder.newAtomContainer()));
                }
            }
            if (text.contains(">")) {
                return new RxnMolecule(new SmilesParser(builder).parseReactionSmiles(text));
            }
            try {
                return new Molecule(new SmilesParser(builder).parseSmiles(text));
            } catch (InvalidSmilesException e) {
                return NameConverters.convert(text);
            }
        } catch (CDKException | NameFormatException | java.io.IOException | RuntimeException e) {
            throw new MolFormatException("Cannot read the structure: " + e.getMessage(), e);
        }
    }
}
