// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): thrown
// when a text names no structure.
package evtarix.naming;

public class NameFormatException extends Exception {
    public NameFormatException(String message) {
        super(message);
    }
}
