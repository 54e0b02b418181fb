// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the chemistry is CDK's.
package evtarix.struc;

import org.openscience.cdk.interfaces.IAtomContainer;

public class Molecule extends MoleculeGraph {
    public Molecule() {
    }

    /** The stand-in's own link to CDK: a molecule over the given container; no toolkit member. */
    public Molecule(IAtomContainer container) {
        this.container = container;
    }
}
