// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' search jobs call.
package evtarix.sss.search;

public class SearchOptions {
    private final int searchType;

    /** searchType: one of the SearchConstants search types. */
    public SearchOptions(int searchType) {
        this.searchType = searchType;
    }

    public int getSearchType() {
        return searchType;
    }
}
