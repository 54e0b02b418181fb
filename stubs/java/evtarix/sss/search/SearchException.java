// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): thrown
// when a search cannot run or finds no hit.
package evtarix.sss.search;

public class SearchException extends Exception {
    public SearchException(String message) {
        super(message);
    }
}
