// Stand-in for the toolkit's class of this name (the toolkit is not to be had): one common
// substructure found by MaxCommonSubstructure.
package com.evtarix.search.mcs;

import evtarix.struc.Molecule;

public class McsSearchResult {
    private final Molecule molecule;

    McsSearchResult(Molecule molecule) {
        this.molecule = molecule;
    }

    public Molecule getAsMolecule() {
        return molecule;
    }
}
