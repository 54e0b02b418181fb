// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; runs each configured checker on the molecule, so
// the licence refuses it as it refuses the checkers.
package evtarix.checkers.runner;

import evtarix.checkers.StructureChecker;
import evtarix.checkers.result.StructureCheckerResult;
import evtarix.checkers.runner.configuration.reader.ConfigurationReader;
import evtarix.license.LicenseException;
import evtarix.struc.Molecule;
import java.util.ArrayList;
import java.util.List;

public class AdvancedCheckerRunner {
    private final List<StructureChecker> checkers;
    private Molecule molecule;

    public AdvancedCheckerRunner(ConfigurationReader configurationReader) {
        checkers = configurationReader.getCheckerList();
    }

    public void setMolecule(Molecule molecule) {
        this.molecule = molecule;
    }

    /** The findings of every checker; a checker that finds nothing gives none. */
    public List<StructureCheckerResult> checkAndWait() throws LicenseException {
        List<StructureCheckerResult> results = new ArrayList<>();
        for (StructureChecker checker : checkers) {
            StructureCheckerResult result = checker.check(molecule);
            if (result != null) {
                results.add(result);
            }
        }
        return results;
    }
}
