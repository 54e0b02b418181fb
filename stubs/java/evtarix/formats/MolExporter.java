// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK writes SMILES or an MDL molfile.
package evtarix.formats;

import evtarix.struc.Molecule;
import java.io.IOException;
import java.io.StringWriter;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.io.MDLV2000Writer;
import org.openscience.cdk.smiles.SmiFlavor;
import org.openscience.cdk.smiles.SmilesGenerator;

public class MolExporter {
    /** fmt is "smiles" or "mol" (any case); options after a ':' are not used. */
    public static String exportToFormat(Molecule molecule, String fmt) throws IOException {
        String name = fmt.split(":", 2)[0].trim().toLowerCase();
        try {
            if (name.equals("smiles")) {
                return new SmilesGenerator(SmiFlavor.Default).create(molecule.cdk());
            }
            if (name.equals("mol")) {
                StringWriter out = new StringWriter();
                try (MDLV2000Writer writer = new MDLV2000Writer(out)) {
                    writer.write(molecule.cdk());
                }
                return out.toString();
            }
        } catch (CDKException e) {
            throw new IOException("Cannot write " + name + ": " + e.getMessage(), e);
        }
        throw new IllegalArgumentException("Format not supported: " + fmt);
    }
}
