// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the structure is a CDK atom container.
package evtarix.struc;

import org.openscience.cdk.graph.ConnectivityChecker;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IAtomContainerSet;
import org.openscience.cdk.silent.SilentChemObjectBuilder;

public class MoleculeGraph {
    IAtomContainer container = SilentChemObjectBuilder.getInstance().newAtomContainer();

    /** The stand-in's own link to CDK, for the other stand-in classes; no toolkit member. */
    public IAtomContainer cdk() {
        return container;
    }

    public int getAtomCount() {
        return container.getAtomCount();
    }

    public int getBondCount() {
        return container.getBondCount();
    }

    public MolAtom getAtom(int n) {
        return new MolAtom(container.getAtom(n));
    }

    public MolBond getBond(int n) {
        return new MolBond(container.getBond(n));
    }

    /** The connected parts, each as a new graph of the given class; the fragmentation type is not used. */
    public MoleculeGraph[] findFrags(Class<?> cls, int fragmentationType) {
        if (container.isEmpty()) {
            return null;
        }
        IAtomContainerSet parts = ConnectivityChecker.partitionIntoMolecules(container);
        MoleculeGraph[] frags = new MoleculeGraph[parts.getAtomContainerCount()];
        for (int i = 0; i < frags.length; i++) {
            try {
                frags[i] = (MoleculeGraph) cls.getDeclaredConstructor().newInstance();
            } catch (ReflectiveOperationException e) {
                throw new IllegalArgumentException(cls.getName(), e);
            }
            frags[i].container = parts.getAtomContainer(i);
        }
        return frags;
    }
}
