// Stand-in for the toolkit's class of this name (the toolkit is not to be had): only the member
// that the .NET proxies' jobs call. The intrinsic solubility is estimated by the ESOL formula of
// J. S. Delaney, J. Chem. Inf. Comput. Sci. 44 (2004) 1000-1005:
//   logS = 0.16 - 0.63 logP - 0.0062 MW + 0.066 RB - 0.74 AP
// with logP CDK's XLogP, MW the molecular weight, RB the rotatable bonds and AP the aromatic
// proportion (aromatic atoms / heavy atoms), all computed by CDK.
package com.evtarix.calculations.solubility;

import evtarix.struc.Molecule;
import org.openscience.cdk.aromaticity.Aromaticity;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.qsar.descriptors.molecular.RotatableBondsCountDescriptor;
import org.openscience.cdk.qsar.descriptors.molecular.XLogPDescriptor;
import org.openscience.cdk.qsar.result.DoubleResult;
import org.openscience.cdk.qsar.result.IntegerResult;
import org.openscience.cdk.tools.manipulator.AtomContainerManipulator;
import org.openscience.cdk.tools.manipulator.MolecularFormulaManipulator;

public class SolubilityCalculator {
    public SolubilityResult calculateIntrinsicSolubility(Molecule data) throws CDKException, CloneNotSupportedException {
        IAtomContainer mol = data.cdk().clone();
        AtomContainerManipulator.percieveAtomTypesAndConfigureAtoms(mol);
        Aromaticity.cdkLegacy().apply(mol);
        double logP = ((DoubleResult) new XLogPDescriptor().calculate(mol).getValue()).doubleValue();
        double weight = MolecularFormulaManipulator.getMass(MolecularFormulaManipulator.getMolecularFormula(mol),
            MolecularFormulaManipulator.MolWeight);
        int rotatable = ((IntegerResult) new RotatableBondsCountDescriptor().calculate(mol).getValue()).intValue();
        int aromatic = 0;
        int heavy = 0;
        for (IAtom atom : mol.atoms()) {
            heavy += atom.getAtomicNumber() > 1 ? 1 : 0;
            aromatic += atom.isAromatic() ? 1 : 0;
        }
        double proportion = heavy == 0 ? 0 : (double) aromatic / heavy;
        return new SolubilityResult(0.16 - 0.63 * logP - 0.0062 * weight + 0.066 * rotatable - 0.74 * proportion);
    }
}
