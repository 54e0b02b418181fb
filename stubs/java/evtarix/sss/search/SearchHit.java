// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): a hit
// of a search; none is ever made here, as every search is refused by the licence.
package evtarix.sss.search;

public class SearchHit {
}
