// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call, read from a CDK atom.
package evtarix.struc;

import org.openscience.cdk.interfaces.IAtom;

public class MolAtom {
    private final IAtom atom;

    MolAtom(IAtom atom) {
        this.atom = atom;
    }

    public String getSymbol() {
        return atom.getSymbol();
    }

    public int getCharge() {
        Integer charge = atom.getFormalCharge();
        return charge == null ? 0 : charge;
    }
}
