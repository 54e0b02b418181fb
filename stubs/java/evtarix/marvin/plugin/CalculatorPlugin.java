// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; each plugin computes with CDK on a copy of the
// molecule.
package evtarix.marvin.plugin;

import evtarix.struc.Molecule;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtomContainer;

public abstract class CalculatorPlugin {
    private Molecule molecule;

    public Molecule setMolecule(Molecule mol) {
        molecule = mol;
        return mol;
    }

    /** Computes the plugin's results for the molecule set; false when there is none or CDK fails. */
    public boolean run() {
        if (molecule == null) {
            return false;
        }
        try {
            calculate(molecule.cdk().clone());
            return true;
        } catch (CDKException | CloneNotSupportedException e) {
            return false;
        }
    }

    /** The stand-in's hook for each plugin's computation; no toolkit member. */
    protected abstract void calculate(IAtomContainer mol) throws CDKException;
}
