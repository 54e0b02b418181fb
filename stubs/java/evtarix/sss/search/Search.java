// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; holds the query and the target of a search.
package evtarix.sss.search;

import evtarix.struc.Molecule;

public abstract class Search {
    protected Molecule query;
    protected Molecule target;

    public void setQuery(Molecule mol) {
        query = mol;
    }

    public void setTarget(Molecule mol) {
        target = mol;
    }
}
