// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK works out the formula and the masses.
package evtarix.calculations;

import evtarix.struc.MoleculeGraph;
import org.openscience.cdk.config.Elements;
import org.openscience.cdk.interfaces.IElement;
import org.openscience.cdk.interfaces.IMolecularFormula;
import org.openscience.cdk.tools.manipulator.MolecularFormulaManipulator;

public class ElementalAnalyser {
    private IMolecularFormula formula;

    public void setMolecule(MoleculeGraph mol) {
        formula = MolecularFormulaManipulator.getMolecularFormula(mol.cdk());
    }

    /** Hill formula, implicit hydrogens included, without the charge. */
    public String formula() {
        return MolecularFormulaManipulator.getString(formula, false, false);
    }

    /** Average molecular mass. */
    public double mass() {
        return MolecularFormulaManipulator.getMass(formula, MolecularFormulaManipulator.MolWeight);
    }

    /** Monoisotopic mass. */
    public double exactMass() {
        return MolecularFormulaManipulator.getMass(formula, MolecularFormulaManipulator.MonoIsotopic);
    }

    /** All atoms, implicit hydrogens included. */
    public int atomCount() {
        return MolecularFormulaManipulator.getAtomCount(formula);
    }

    /** Atoms of atomic number z, implicit hydrogens included. */
    public int atomCount(int z) {
        IElement element = formula.getBuilder().newInstance(IElement.class, Elements.ofNumber(z).symbol());
        return MolecularFormulaManipulator.getElementCount(formula, element);
    }
}
