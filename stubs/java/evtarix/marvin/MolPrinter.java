// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK's depiction draws the structure.
package evtarix.marvin;

import evtarix.struc.Molecule;
import evtarix.struc.MoleculeGraph;
import java.awt.Graphics2D;
import java.awt.Rectangle;
import org.openscience.cdk.depict.DepictionGenerator;
import org.openscience.cdk.exception.CDKException;

public class MolPrinter {
    private MoleculeGraph mol;

    public MolPrinter() {
    }

    public MolPrinter(MoleculeGraph m) {
        mol = m;
    }

    public void setMol(Molecule m) {
        mol = m;
    }

    /** Draws the structure, fitted to r, on a white background; nothing without a structure. */
    public void paint(Graphics2D g, Rectangle r) {
        if (mol == null || r.isEmpty()) {
            return;
        }
        try {
            DepictionGenerator depiction = new DepictionGenerator().withSize(r.width, r.height).withFillToFit().withAtomColors();
            g.drawImage(depiction.depict(mol.cdk()).toImg(), r.x, r.y, null);
        } catch (CDKException e) {
            throw new IllegalArgumentException("Cannot draw the structure: " + e.getMessage(), e);
        }
    }
}
