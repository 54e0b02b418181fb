// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): a
// reaction, read from reaction SMILES or an RXN file; the reaction is a CDK reaction.
package evtarix.struc;

import org.openscience.cdk.interfaces.IReaction;

public class RxnMolecule extends Molecule {
    private final IReaction reaction;

    /** The stand-in's own link to CDK: a reaction molecule over the given reaction; no toolkit member. */
    public RxnMolecule(IReaction reaction) {
        this.reaction = reaction;
    }

    /** The stand-in's own link to CDK, for the other stand-in classes; no toolkit member. */
    public IReaction reaction() {
        return reaction;
    }
}
