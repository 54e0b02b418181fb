// Part of the stand-in for the editor services (the maker's, not to be had): 2D coordinates from
// CDK's structure diagram generator, keeping the places of fixed atoms, and alignment to a core.
package com.evtarix.marvin.service;

import java.util.HashSet;
import java.util.Set;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.geometry.GeometryUtil;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;
import org.openscience.cdk.isomorphism.Pattern;
import org.openscience.cdk.layout.StructureDiagramGenerator;

final class Layout {
    private Layout() {
    }

    /** New 2D coordinates; the fixed atoms that have 2D coordinates keep them. */
    static IAtomContainer clean(IAtomContainer structure, int dim, int[] fixed, String[] fixedUids) throws CDKException {
        if (dim == 3) {
            throw new IllegalArgumentException("The stand-in cleans in 2D only.");
        }
        Set<IAtom> kept = new HashSet<>();
        for (int i : Structures.selected(structure, fixed, fixedUids)) {
            kept.add(structure.getAtom(i));
        }
        return layOut(structure, kept);
    }

    /** 2D coordinates for the atoms without them; the atoms that have them keep their places. */
    static IAtomContainer fix2D(IAtomContainer structure) throws CDKException {
        return layOut(structure, placed(structure));
    }

    /**
     * Lays the structure out on the core: where the core is found in the structure, or the
     * structure in the core, the matched atoms take the core's places and the rest is laid out
     * around them; otherwise the structure is cleaned alone.
     */
    static IAtomContainer alignToCore(IAtomContainer structure, IAtomContainer core) throws CDKException {
        Set<IAtom> kept = new HashSet<>();
        int[] coreInStructure = Pattern.findSubstructure(core).match(structure);
        int[] structureInCore = Pattern.findSubstructure(structure).match(core);
        for (int i = 0; i < coreInStructure.length; i++) {
            copyPlace(core.getAtom(i), structure.getAtom(coreInStructure[i]), kept);
        }
        for (int i = 0; coreInStructure.length == 0 && i < structureInCore.length; i++) {
            copyPlace(core.getAtom(structureInCore[i]), structure.getAtom(i), kept);
        }
        return layOut(structure, kept);
    }

    private static void copyPlace(IAtom from, IAtom to, Set<IAtom> kept) {
        to.setPoint2d(from.getPoint2d());
        kept.add(to);
    }

    private static Set<IAtom> placed(IAtomContainer structure) {
        Set<IAtom> placed = new HashSet<>();
        if (GeometryUtil.get2DCoordinateCoverage(structure) != GeometryUtil.CoordinateCoverage.NONE) {
            for (IAtom atom : structure.atoms()) {
                if (atom.getPoint2d() != null) {
                    placed.add(atom);
                }
            }
        }
        return placed;
    }

    private static IAtomContainer layOut(IAtomContainer structure, Set<IAtom> kept) throws CDKException {
        kept.removeIf(atom -> atom.getPoint2d() == null);
        Set<IBond> keptBonds = new HashSet<>();
        for (IBond bond : structure.bonds()) {
            if (kept.contains(bond.getBegin()) && kept.contains(bond.getEnd())) {
                keptBonds.add(bond);
            }
        }
        StructureDiagramGenerator generator = new StructureDiagramGenerator();
        generator.setMolecule(structure, false, kept, keptBonds);
        generator.generateCoordinates();
        return structure;
    }
}
