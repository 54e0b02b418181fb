// Stand-in for the chemistry toolkit's copy of JEP's class of this name (the toolkit is not to be
// had): thrown for an expression that JEP (Debian libjep-java, org.nfunk.jep) cannot parse.
package evtarix.nfunk.jep;

public class ParseException extends Exception {
    public ParseException(String message) {
        super(message);
    }
}
