// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; a chemical expression's context of one molecule.
package evtarix.jep.context;

import evtarix.jep.ChemContext;
import evtarix.struc.Molecule;

public class MolContext implements ChemContext {
    private final Molecule molecule;

    public MolContext(Molecule m) {
        molecule = m;
    }

    public Molecule getMolecule() {
        return molecule;
    }
}
