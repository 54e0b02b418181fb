// Stand-in for the toolkit's class of this name (the toolkit is not to be had): only the members
// that the .NET proxies' jobs call. CDK's stereo perception (Stereocenters) finds the tetrahedral
// centres and the double bonds outside rings whose configuration the structure leaves unspecified; every
// combination of their configurations is built, and a combination is a new stereoisomer unless a
// stereo-preserving isomorphism maps it onto one found before (so that meso forms count once).
package com.evtarix.calculations.stereoisomers;

import evtarix.struc.Molecule;
import java.util.ArrayList;
import java.util.HashSet;
import java.util.List;
import java.util.Set;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;
import org.openscience.cdk.interfaces.IDoubleBondStereochemistry.Conformation;
import org.openscience.cdk.interfaces.IStereoElement;
import org.openscience.cdk.interfaces.ITetrahedralChirality.Stereo;
import org.openscience.cdk.isomorphism.Pattern;
import org.openscience.cdk.ringsearch.RingSearch;
import org.openscience.cdk.stereo.DoubleBondStereochemistry;
import org.openscience.cdk.stereo.Stereocenters;
import org.openscience.cdk.stereo.TetrahedralChirality;

public class StereoisomerEnumeration {
    private final List<IAtomContainer> stereoisomers = new ArrayList<>();

    public StereoisomerEnumeration(Molecule molecule, StereoisomerSettings settings) throws CDKException, CloneNotSupportedException {
        IAtomContainer mol = molecule.cdk();
        Stereocenters centres = Stereocenters.of(mol);
        Set<IAtom> specified = new HashSet<>();
        for (IStereoElement<?, ?> element : mol.stereoElements()) {
            specified.add(element.getFocus() instanceof IBond ? ((IBond) element.getFocus()).getBegin() : (IAtom) element.getFocus());
            if (element.getFocus() instanceof IBond) {
                specified.add(((IBond) element.getFocus()).getEnd());
            }
        }
        List<IAtom> atoms = new ArrayList<>();
        List<IBond> bonds = new ArrayList<>();
        for (IAtom atom : mol.atoms()) {
            if (centres.isStereocenter(atom.getIndex()) && !specified.contains(atom)
                && centres.elementType(atom.getIndex()) == Stereocenters.Type.Tetracoordinate) {
                atoms.add(atom);
            }
        }
        RingSearch rings = new RingSearch(mol);
        for (IBond bond : mol.bonds()) {
            if (bond.getOrder() == IBond.Order.DOUBLE && !rings.cyclic(bond.getBegin().getIndex(), bond.getEnd().getIndex()) && !specified.contains(bond.getBegin())
                && centres.isStereocenter(bond.getBegin().getIndex()) && centres.isStereocenter(bond.getEnd().getIndex())) {
                bonds.add(bond);
            }
        }
        for (long combination = 0; combination < 1L << (atoms.size() + bonds.size()); combination++) {
            IAtomContainer isomer = mol.clone();
            for (int i = 0; i < atoms.size(); i++) {
                IAtom focus = isomer.getAtom(atoms.get(i).getIndex());
                IAtom[] ligands = new IAtom[4];
                int n = 0;
                for (IAtom neighbour : isomer.getConnectedAtomsList(focus)) {
                    ligands[n++] = neighbour;
                }
                if (n == 3) {
                    ligands[3] = focus;
                }
                isomer.addStereoElement(new TetrahedralChirality(focus, ligands,
                    (combination >> i & 1) == 0 ? Stereo.CLOCKWISE : Stereo.ANTI_CLOCKWISE));
            }
            for (int i = 0; i < bonds.size(); i++) {
                IBond bond = isomer.getBond(bonds.get(i).getIndex());
                isomer.addStereoElement(new DoubleBondStereochemistry(bond,
                    new IBond[] {otherBond(isomer, bond, bond.getBegin()), otherBond(isomer, bond, bond.getEnd())},
                    (combination >> (atoms.size() + i) & 1) == 0 ? Conformation.OPPOSITE : Conformation.TOGETHER));
            }
            Pattern pattern = Pattern.findIdentical(isomer);
            if (stereoisomers.stream().noneMatch(found -> pattern.matchAll(found).stereochemistry().atLeast(1))) {
                stereoisomers.add(isomer);
            }
        }
    }

    private static IBond otherBond(IAtomContainer mol, IBond doubleBond, IAtom end) {
        for (IBond bond : mol.getConnectedBondsList(end)) {
            if (bond != doubleBond) {
                return bond;
            }
        }
        throw new IllegalArgumentException("A stereo double bond end has no other bond.");
    }

    public int getStereoisomerCount() {
        return stereoisomers.size();
    }
}
