// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had): the
// source of a checker runner's checkers.
package evtarix.checkers.runner.configuration.reader;

import evtarix.checkers.StructureChecker;
import java.util.List;

public interface ConfigurationReader {
    List<StructureChecker> getCheckerList();
}
