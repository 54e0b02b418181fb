// Part of the stand-in for the editor services (the maker's, not to be had): structures in and out
// through the stand-in's importer and exporter (the formats they know), and atom selections.
package com.evtarix.marvin.service;

import evtarix.formats.MolExporter;
import evtarix.formats.MolFormatException;
import evtarix.formats.MolImporter;
import evtarix.struc.Molecule;
import java.io.IOException;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collections;
import java.util.List;
import java.util.stream.IntStream;
import org.openscience.cdk.interfaces.IAtom;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.tools.manipulator.AtomContainerManipulator;

final class Structures {
    /** The format of an answer whose request names none: the one that keeps coordinates. */
    static final String DEFAULT_FORMAT = "mol";

    private Structures() {
    }

    /** Reads the structure whatever its format; the importer tells the formats apart by the text. */
    static IAtomContainer read(String structure) throws MolFormatException {
        if (structure == null || structure.trim().isEmpty()) {
            throw new MolFormatException("No structure in the request.", null);
        }
        return MolImporter.importMol(structure).cdk();
    }

    /** Writes the structure in the format named (options after ':' aside), or as a molfile. */
    static String write(IAtomContainer structure, String format) throws IOException {
        return MolExporter.exportToFormat(new Molecule(structure),
                format == null || format.trim().isEmpty() ? DEFAULT_FORMAT : format);
    }

    /**
     * The atoms at the positions given (counted from 0) and those whose id is among the uids, with
     * the bonds between them; everything when neither is given.
     */
    static IAtomContainer select(IAtomContainer structure, int[] positions, String[] uids) {
        if ((positions == null || positions.length == 0) && (uids == null || uids.length == 0)) {
            return structure;
        }
        List<IAtom> atoms = new ArrayList<>();
        for (int i : selected(structure, positions, uids)) {
            atoms.add(structure.getAtom(i));
        }
        return AtomContainerManipulator.extractSubstructure(structure, atoms);
    }

    /** The indexes of the atoms at the positions given (counted from 0) or whose id is among the uids. */
    static int[] selected(IAtomContainer structure, int[] positions, String[] uids) {
        List<String> ids = uids == null ? Collections.emptyList() : Arrays.asList(uids);
        return IntStream.range(0, structure.getAtomCount())
                .filter(i -> (positions != null && Arrays.stream(positions).anyMatch(p -> p == i))
                        || ids.contains(structure.getAtom(i).getID()))
                .toArray();
    }
}
