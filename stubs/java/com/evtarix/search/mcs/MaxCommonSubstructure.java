// Stand-in for the toolkit's class of this name (the toolkit is not to be had): only the members
// that the .NET proxies' jobs call. The common substructures are CDK's maximal common edge
// subgraphs (UniversalIsomorphismTester.getOverlaps); results come largest first.
package com.evtarix.search.mcs;

import evtarix.struc.Molecule;
import java.util.Comparator;
import java.util.Iterator;
import java.util.List;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.isomorphism.UniversalIsomorphismTester;

public class MaxCommonSubstructure {
    private Iterator<IAtomContainer> results;

    public static MaxCommonSubstructure newInstance() {
        return new MaxCommonSubstructure();
    }

    public void setMolecules(Molecule query, Molecule target) throws CDKException {
        List<IAtomContainer> overlaps = new UniversalIsomorphismTester().getOverlaps(query.cdk(), target.cdk());
        overlaps.sort(Comparator.comparingInt(IAtomContainer::getAtomCount).reversed());
        results = overlaps.iterator();
    }

    /** The next largest common substructure; null when there is none left. */
    public McsSearchResult nextResult() {
        return results.hasNext() ? new McsSearchResult(new Molecule(results.next())) : null;
    }
}
