// Part of the stand-in for the editor services (the maker's, not to be had): aromaticity by CDK's
// models, and hydrogens added as atoms or taken back into their neighbours.
package com.evtarix.marvin.service;

import com.evtarix.marvin.service.aromatizer.AromaticityType;
import java.io.StringWriter;
import java.util.ArrayList;
import java.util.List;
import org.openscience.cdk.aromaticity.Aromaticity;
import org.openscience.cdk.aromaticity.ElectronDonation;
import org.openscience.cdk.aromaticity.Kekulization;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.geometry.GeometryUtil;
import org.openscience.cdk.graph.Cycles;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;
import org.openscience.cdk.io.MDLV2000Writer;
import org.openscience.cdk.layout.HydrogenPlacer;
import org.openscience.cdk.smiles.SmiFlavor;
import org.openscience.cdk.smiles.SmilesGenerator;
import org.openscience.cdk.tools.manipulator.AtomContainerManipulator;

final class Chemistry {
    private static final double BOND_LENGTH = 1.5;

    private Chemistry() {
    }

    /** Marks the aromatic rings: BASIC is CDK's own model, GENERAL Daylight's, LOOSE any ring of alternating pi bonds. */
    static IAtomContainer aromatize(IAtomContainer structure, AromaticityType type) throws CDKException {
        ElectronDonation model = type == AromaticityType.LOOSE ? ElectronDonation.piBonds()
                : type == AromaticityType.GENERAL ? ElectronDonation.daylight() : ElectronDonation.cdk();
        AtomContainerManipulator.percieveAtomTypesAndConfigureUnsetProperties(structure);
        new Aromaticity(model, Cycles.or(Cycles.all(), Cycles.relevant())).apply(structure);
        return structure;
    }

    /** Alternating single and double bonds in place of the aromatic rings. */
    static IAtomContainer dearomatize(IAtomContainer structure) throws CDKException {
        Kekulization.kekulize(structure);
        structure.atoms().forEach(atom -> atom.setIsAromatic(false));
        structure.bonds().forEach(bond -> bond.setIsAromatic(false));
        return structure;
    }

    /** SMILES with aromatic atoms in lower case, or a molfile with aromatic bonds of type 4. */
    static String writeAromatic(IAtomContainer structure, String format) throws Exception {
        String name = format == null || format.trim().isEmpty() ? Structures.DEFAULT_FORMAT : format.split(":", 2)[0].trim().toLowerCase();
        if (name.equals("smiles")) {
            return new SmilesGenerator(SmiFlavor.Default | SmiFlavor.UseAromaticSymbols).create(structure);
        }
        if (!name.equals("mol")) {
            return Structures.write(structure, format);
        }
        StringWriter out = new StringWriter();
        try (MDLV2000Writer writer = new MDLV2000Writer(out)) {
            writer.getSetting(MDLV2000Writer.OptWriteAromaticBondTypes).setSetting("true");
            writer.write(structure);
        }
        return out.toString();
    }

    /** The implicit hydrogens of the atoms given become atoms, placed beside them when the structure has 2D coordinates. */
    static IAtomContainer addHydrogens(IAtomContainer structure, int[] atoms) {
        boolean placed = GeometryUtil.get2DCoordinateCoverage(structure) == GeometryUtil.CoordinateCoverage.FULL;
        List<IAtom> heavy = new ArrayList<>();
        for (int i : atoms) {
            heavy.add(structure.getAtom(i));
        }
        for (IAtom atom : heavy) {
            Integer count = atom.getImplicitHydrogenCount();
            for (int h = 0; count != null && h < count; h++) {
                IAtom hydrogen = structure.getBuilder().newInstance(IAtom.class, "H");
                hydrogen.setImplicitHydrogenCount(0);
                structure.addAtom(hydrogen);
                structure.addBond(atom.getIndex(), structure.getAtomCount() - 1, IBond.Order.SINGLE);
            }
            atom.setImplicitHydrogenCount(0);
        }
        if (placed) {
            for (IAtom atom : heavy) {
                new HydrogenPlacer().placeHydrogens2D(structure, atom, BOND_LENGTH);
            }
        }
        return structure;
    }

    /** The plain hydrogen atoms bonded to the atoms given go back into their neighbours' implicit hydrogens. */
    static IAtomContainer removeHydrogens(IAtomContainer structure, int[] atoms) {
        List<IAtom> removed = new ArrayList<>();
        for (int i : atoms) {
            IAtom atom = structure.getAtom(i);
            for (IAtom neighbour : structure.getConnectedAtomsList(atom)) {
                if (neighbour.getAtomicNumber() == 1 && neighbour.getMassNumber() == null
                        && (neighbour.getFormalCharge() == null || neighbour.getFormalCharge() == 0)
                        && structure.getConnectedBondsCount(neighbour) == 1 && !removed.contains(neighbour)) {
                    removed.add(neighbour);
                    Integer count = atom.getImplicitHydrogenCount();
                    atom.setImplicitHydrogenCount(count == null ? 1 : count + 1);
                }
            }
        }
        removed.forEach(structure::removeAtom);
        return structure;
    }
}
