// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had):
// only the members that the .NET proxies' jobs call.
package evtarix.core.util.differ;

import evtarix.struc.MoleculeGraph;
import java.util.Collection;

public interface Differ {
    Collection<DifferenceObject> diff(MoleculeGraph mg1, MoleculeGraph mg2);

    DifferenceObject diffStopFirst(MoleculeGraph mg1, MoleculeGraph mg2);

    boolean equals(MoleculeGraph mg1, MoleculeGraph mg2);
}
