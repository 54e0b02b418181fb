// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. The configuration string lists checker ids
// separated by commas; the factory creates the checkers.
package evtarix.checkers.runner.configuration.reader;

import evtarix.checkers.StructureChecker;
import evtarix.structurechecker.factory.CheckerFixerFactory;
import java.util.ArrayList;
import java.util.List;

public class ActionStringBasedConfigurationReader implements ConfigurationReader {
    private final List<StructureChecker> checkers = new ArrayList<>();

    public ActionStringBasedConfigurationReader(String configString) {
        for (String id : configString.split(",")) {
            checkers.add(CheckerFixerFactory.getInstance().createChecker(id.trim(), null));
        }
    }

    public List<StructureChecker> getCheckerList() {
        return checkers;
    }
}
