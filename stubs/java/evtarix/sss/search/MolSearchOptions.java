// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// options of an in-memory search (HitDisplayTool takes them too); only the constructor the .NET proxies call.
package evtarix.sss.search;

public class MolSearchOptions extends SearchOptions {
    public MolSearchOptions(int searchType) {
        super(searchType);
    }
}
