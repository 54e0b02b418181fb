// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call, read from a CDK bond.
package evtarix.struc;

import org.openscience.cdk.interfaces.IBond;

public class MolBond {
    /** The type code that the .NET proxy names AROMATIC; 1 to 3 are the bond orders. */
    private static final int AROMATIC = 4;

    private final IBond bond;

    MolBond(IBond bond) {
        this.bond = bond;
    }

    public int getType() {
        if (bond.isAromatic()) {
            return AROMATIC;
        }
        return bond.getOrder() == null || bond.getOrder() == IBond.Order.UNSET ? 0 : bond.getOrder().numeric();
    }
}
