// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. A checker id names the checker class of
// evtarix.checkers ("radical" is RadicalChecker).
package evtarix.structurechecker.factory;

import evtarix.checkers.StructureChecker;
import java.util.Map;

public class CheckerFixerFactory {
    private static final CheckerFixerFactory INSTANCE = new CheckerFixerFactory();

    public static CheckerFixerFactory getInstance() {
        return INSTANCE;
    }

    /** The checker of the given id; the parameters are not used. */
    public StructureChecker createChecker(String checkerId, Map<String, String> parameters) {
        String name = "evtarix.checkers." + Character.toUpperCase(checkerId.charAt(0)) + checkerId.substring(1) + "Checker";
        try {
            return (StructureChecker) Class.forName(name).getDeclaredConstructor().newInstance();
        } catch (ReflectiveOperationException | ClassCastException e) {
            throw new IllegalArgumentException("No checker of id " + checkerId, e);
        }
    }
}
