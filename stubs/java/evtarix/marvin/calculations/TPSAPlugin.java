// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the area is CDK's topological polar surface area.
package evtarix.marvin.calculations;

import evtarix.marvin.plugin.CalculatorPlugin;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.qsar.descriptors.molecular.TPSADescriptor;
import org.openscience.cdk.qsar.result.DoubleResult;

public class TPSAPlugin extends CalculatorPlugin {
    private double surfaceArea;

    @Override
    protected void calculate(IAtomContainer mol) throws CDKException {
        TPSADescriptor descriptor = new TPSADescriptor();
        descriptor.setParameters(new Object[] {Boolean.TRUE});
        surfaceArea = ((DoubleResult) descriptor.calculate(mol).getValue()).doubleValue();
    }

    public double getSurfaceArea() {
        return surfaceArea;
    }
}
