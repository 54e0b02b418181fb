// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; rings are CDK's smallest set of smallest rings,
// aromaticity CDK's Daylight model.
package evtarix.marvin.calculations;

import evtarix.marvin.plugin.CalculatorPlugin;
import org.openscience.cdk.aromaticity.Aromaticity;
import org.openscience.cdk.aromaticity.ElectronDonation;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.graph.Cycles;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;

public class TopologyAnalyserPlugin extends CalculatorPlugin {
    private int ringCount;
    private int aromaticRingCount;
    private int aromaticAtomCount;

    @Override
    protected void calculate(IAtomContainer mol) throws CDKException {
        new Aromaticity(ElectronDonation.daylight(), Cycles.or(Cycles.all(), Cycles.all(6))).apply(mol);
        ringCount = 0;
        aromaticRingCount = 0;
        for (IAtomContainer ring : Cycles.sssr(mol).toRingSet().atomContainers()) {
            ringCount++;
            boolean aromatic = true;
            for (IBond bond : ring.bonds()) {
                aromatic &= bond.isAromatic();
            }
            aromaticRingCount += aromatic ? 1 : 0;
        }
        aromaticAtomCount = 0;
        for (IAtom atom : mol.atoms()) {
            aromaticAtomCount += atom.isAromatic() ? 1 : 0;
        }
    }

    public int getRingCount() {
        return ringCount;
    }

    public int getAromaticRingCount() {
        return aromaticRingCount;
    }

    public int getAromaticAtomCount() {
        return aromaticAtomCount;
    }
}
