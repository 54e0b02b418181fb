// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. Applies a mapped reaction on CDK: each reactant of
// the reaction is matched as a substructure (element, aromaticity, bond order) of the reactant
// given in the same place; in the matched atoms, the bonds of the reaction's reactants are
// replaced by those of its products, unmapped reactant atoms leave, unmapped product atoms are
// added, and the hydrogens of a mapped atom change by the change of its bond orders.
package evtarix.reaction;

import evtarix.struc.Molecule;
import evtarix.struc.RxnMolecule;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.HashSet;
import java.util.List;
import java.util.Map;
import java.util.Set;
import org.openscience.cdk.aromaticity.Aromaticity;
import org.openscience.cdk.aromaticity.ElectronDonation;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.graph.Cycles;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;
import org.openscience.cdk.interfaces.IReaction;
import org.openscience.cdk.isomorphism.Pattern;
import org.openscience.cdk.isomorphism.matchers.Expr;
import org.openscience.cdk.isomorphism.matchers.QueryAtomContainer;

public class Reactor {
    private static final Aromaticity AROMATICITY = new Aromaticity(ElectronDonation.daylight(), Cycles.all());

    private IReaction reaction;
    private final List<IAtomContainer> reactants = new ArrayList<>();
    private List<int[][]> matches;
    private int next;

    /** rxmol is a reaction (RxnMolecule); the other arguments are not used. */
    public void setReaction(Molecule rxmol, String rid, String reactivity, String selectivity, double[] tolerances) {
        reaction = ((RxnMolecule) rxmol).reaction();
        matches = null;
    }

    public void setReactants(Molecule[] mols) throws CloneNotSupportedException, CDKException {
        reactants.clear();
        for (Molecule mol : mols) {
            IAtomContainer copy = mol.cdk().clone();
            AROMATICITY.apply(copy);
            reactants.add(copy);
        }
        matches = null;
    }

    /** The products of the next match of the reaction's reactants, or null when there is none. */
    public Molecule[] react() throws CloneNotSupportedException, CDKException {
        if (matches == null) {
            findMatches();
        }
        long total = matches.isEmpty() ? 0 : 1;
        for (int[][] found : matches) {
            total *= found.length;
        }
        if (next >= total) {
            return null;
        }
        int[][] chosen = new int[matches.size()][];
        long rest = next++;
        for (int i = 0; i < chosen.length; i++) {
            chosen[i] = matches.get(i)[(int) (rest % matches.get(i).length)];
            rest /= matches.get(i).length;
        }
        return apply(chosen);
    }

    private void findMatches() throws CloneNotSupportedException, CDKException {
        if (reaction.getReactantCount() != reactants.size()) {
            throw new IllegalArgumentException("The reaction has " + reaction.getReactantCount() + " reactants, "
                + reactants.size() + " given.");
        }
        matches = new ArrayList<>();
        for (int i = 0; i < reactants.size(); i++) {
            IAtomContainer template = reaction.getReactants().getAtomContainer(i).clone();
            AROMATICITY.apply(template);
            QueryAtomContainer query = QueryAtomContainer.create(template, Expr.Type.ELEMENT, Expr.Type.IS_AROMATIC,
                Expr.Type.ALIPHATIC_ORDER);
            matches.add(Pattern.findSubstructure(query).matchAll(reactants.get(i)).uniqueAtoms().toArray());
        }
        next = 0;
    }

    private Molecule[] apply(int[][] chosen) throws CloneNotSupportedException {
        IAtomContainer result = reactants.get(0).getBuilder().newAtomContainer();
        Map<Integer, IAtom> mapped = new HashMap<>();
        Map<Integer, Integer> valenceChange = new HashMap<>();
        Set<IAtom> leaving = new HashSet<>();
        List<IAtom[]> oldBonds = new ArrayList<>();
        for (int i = 0; i < chosen.length; i++) {
            int offset = result.getAtomCount();
            result.add(reactants.get(i).clone());
            IAtomContainer template = reaction.getReactants().getAtomContainer(i);
            for (IAtom atom : template.atoms()) {
                IAtom image = result.getAtom(offset + chosen[i][atom.getIndex()]);
                if (atom.getMapIdx() > 0) {
                    mapped.put(atom.getMapIdx(), image);
                    valenceChange.merge(atom.getMapIdx(), valence(template, atom), Integer::sum);
                } else {
                    leaving.add(image);
                }
            }
            for (IBond bond : template.bonds()) {
                oldBonds.add(new IAtom[] {result.getAtom(offset + chosen[i][bond.getBegin().getIndex()]),
                    result.getAtom(offset + chosen[i][bond.getEnd().getIndex()])});
            }
        }
        for (IAtom[] ends : oldBonds) {
            result.removeBond(ends[0], ends[1]);
        }
        Set<Integer> kept = new HashSet<>();
        List<IAtom> firstAtoms = new ArrayList<>();
        for (IAtomContainer product : reaction.getProducts().atomContainers()) {
            Map<IAtom, IAtom> images = new HashMap<>();
            for (IAtom atom : product.atoms()) {
                IAtom image = mapped.get(atom.getMapIdx());
                if (atom.getMapIdx() > 0 && image != null) {
                    kept.add(atom.getMapIdx());
                    valenceChange.merge(atom.getMapIdx(), -valence(product, atom), Integer::sum);
                    image.setFormalCharge(atom.getFormalCharge());
                } else {
                    image = atom.clone();
                    image.setMapIdx(0);
                    result.addAtom(image);
                    image = result.getAtom(result.getAtomCount() - 1);
                }
                images.put(atom, image);
            }
            for (IBond bond : product.bonds()) {
                result.addBond(result.indexOf(images.get(bond.getBegin())), result.indexOf(images.get(bond.getEnd())), bond.getOrder());
            }
            firstAtoms.add(images.get(product.getAtom(0)));
        }
        for (Map.Entry<Integer, IAtom> entry : mapped.entrySet()) {
            if (kept.contains(entry.getKey())) {
                IAtom atom = entry.getValue();
                atom.setImplicitHydrogenCount(Math.max(0, atom.getImplicitHydrogenCount() + valenceChange.get(entry.getKey())));
            } else {
                leaving.add(entry.getValue());
            }
        }
        for (IAtom atom : leaving) {
            result.removeAtom(atom);
        }
        Molecule[] products = new Molecule[firstAtoms.size()];
        for (int i = 0; i < products.length; i++) {
            products[i] = new Molecule(component(result, firstAtoms.get(i)));
        }
        return products;
    }

    private static int valence(IAtomContainer mol, IAtom atom) {
        int sum = 0;
        for (IBond bond : mol.getConnectedBondsList(atom)) {
            sum += bond.getOrder().numeric();
        }
        return sum;
    }

    /** The connected part of mol that holds the atom, as a new container. */
    private static IAtomContainer component(IAtomContainer mol, IAtom start) {
        Set<IAtom> atoms = new HashSet<>();
        List<IAtom> queue = new ArrayList<>();
        queue.add(start);
        atoms.add(start);
        for (int i = 0; i < queue.size(); i++) {
            for (IAtom neighbour : mol.getConnectedAtomsList(queue.get(i))) {
                if (atoms.add(neighbour)) {
                    queue.add(neighbour);
                }
            }
        }
        IAtomContainer part = mol.getBuilder().newAtomContainer();
        for (IAtom atom : mol.atoms()) {
            if (atoms.contains(atom)) {
                part.addAtom(atom);
            }
        }
        for (IBond bond : mol.bonds()) {
            if (atoms.contains(bond.getBegin())) {
                part.addBond(bond);
            }
        }
        return part;
    }
}
