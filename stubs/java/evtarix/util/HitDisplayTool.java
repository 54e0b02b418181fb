// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; CDK finds the query as a substructure of the
// target, and the hit's atoms and bonds carry the colours that CDK's depiction draws them in.
// The stand-in aligns nothing and reads no search options: it always searches a substructure.
package evtarix.util;

import evtarix.sss.search.MolSearchOptions;
import evtarix.sss.search.SearchException;
import evtarix.struc.Molecule;
import java.awt.Color;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.interfaces.IBond;
import org.openscience.cdk.interfaces.IChemObject;
import org.openscience.cdk.isomorphism.Pattern;
import org.openscience.cdk.renderer.generators.standard.StandardGenerator;

public class HitDisplayTool {
    private final HitColoringAndAlignmentOptions options;
    private final IAtomContainer query;
    private final Pattern pattern;

    public HitDisplayTool(HitColoringAndAlignmentOptions options, MolSearchOptions searchOptions, Molecule query) {
        this.options = options;
        this.query = query.cdk();
        this.pattern = Pattern.findSubstructure(this.query);
    }

    /** A copy of targetMol whose hit is coloured; SearchException when there is no hit. */
    public Molecule getHit(Molecule targetMol) throws SearchException {
        int[] hit = pattern.match(targetMol.cdk());
        if (hit.length == 0) {
            throw new SearchException("The query is not found in the target.");
        }
        IAtomContainer copy;
        try {
            copy = targetMol.cdk().clone();
        } catch (CloneNotSupportedException e) {
            throw new SearchException(e.getMessage());
        }
        if (options.coloringEnabled && options.hitColor != null) {
            if (options.nonHitColor != null) {
                copy.atoms().forEach(atom -> color(atom, options.nonHitColor));
                copy.bonds().forEach(bond -> color(bond, options.nonHitColor));
            }
            for (int i : hit) {
                color(copy.getAtom(i), options.hitColor);
            }
            for (IBond bond : query.bonds()) {
                color(copy.getBond(copy.getAtom(hit[bond.getBegin().getIndex()]), copy.getAtom(hit[bond.getEnd().getIndex()])), options.hitColor);
            }
        }
        return new Molecule(copy);
    }

    private static void color(IChemObject object, Color color) {
        object.setProperty(StandardGenerator.HIGHLIGHT_COLOR, color);
    }
}
