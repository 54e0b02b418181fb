// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): a
// small comparison on CDK. Two structures differ in their molecular formula, total charge, atom
// and bond counts, connectivity (canonical SMILES without stereo), compared in this order, and
// else in their stereo configuration (no stereo-preserving isomorphism either way; shown as
// isomeric SMILES).
package evtarix.core.util.differ;

import evtarix.struc.MoleculeGraph;
import java.util.ArrayList;
import java.util.Collection;
import java.util.List;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.isomorphism.Pattern;
import org.openscience.cdk.smiles.SmiFlavor;
import org.openscience.cdk.smiles.SmilesGenerator;
import org.openscience.cdk.tools.manipulator.AtomContainerManipulator;
import org.openscience.cdk.tools.manipulator.MolecularFormulaManipulator;

public class StructureDiffer implements Differ {
    private static final String[] PROPERTIES = {"formula", "charge", "atoms", "bonds", "connectivity"};

    public Collection<DifferenceObject> diff(MoleculeGraph mg1, MoleculeGraph mg2) {
        return differences(mg1, mg2, false);
    }

    public DifferenceObject diffStopFirst(MoleculeGraph mg1, MoleculeGraph mg2) {
        List<DifferenceObject> found = differences(mg1, mg2, true);
        return found.isEmpty() ? null : found.get(0);
    }

    public boolean equals(MoleculeGraph mg1, MoleculeGraph mg2) {
        return differences(mg1, mg2, true).isEmpty();
    }

    private static List<DifferenceObject> differences(MoleculeGraph mg1, MoleculeGraph mg2, boolean stopFirst) {
        String[] first = properties(mg1.cdk());
        String[] second = properties(mg2.cdk());
        List<DifferenceObject> found = new ArrayList<>();
        for (int i = 0; i < PROPERTIES.length && !(stopFirst && !found.isEmpty()); i++) {
            if (!first[i].equals(second[i])) {
                Object[] difference = {PROPERTIES[i], first[i], second[i]};
                found.add(() -> difference);
            }
        }
        IAtomContainer a = mg1.cdk();
        IAtomContainer b = mg2.cdk();
        if (found.isEmpty() && !(sameStereo(a, b) && sameStereo(b, a))) {
            Object[] difference = {"stereo", smiles(a, SmiFlavor.Stereo), smiles(b, SmiFlavor.Stereo)};
            found.add(() -> difference);
        }
        return found;
    }

    private static boolean sameStereo(IAtomContainer query, IAtomContainer target) {
        return Pattern.findIdentical(query).matchAll(target).stereochemistry().atLeast(1);
    }

    private static String smiles(IAtomContainer mol, int flavour) {
        try {
            return new SmilesGenerator(flavour).create(mol);
        } catch (CDKException e) {
            throw new IllegalArgumentException("Cannot compare the structure: " + e.getMessage(), e);
        }
    }

    private static String[] properties(IAtomContainer mol) {
        return new String[] {
            MolecularFormulaManipulator.getString(MolecularFormulaManipulator.getMolecularFormula(mol)),
            Integer.toString(AtomContainerManipulator.getTotalFormalCharge(mol)),
            Integer.toString(mol.getAtomCount()),
            Integer.toString(mol.getBondCount()),
            smiles(mol, SmiFlavor.Unique)
        };
    }
}
