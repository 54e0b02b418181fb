// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// search options that HitDisplayTool takes; the stand-in reads none of them.
package evtarix.sss.search;

public class MolSearchOptions {
    public MolSearchOptions(int searchType) {
    }
}
