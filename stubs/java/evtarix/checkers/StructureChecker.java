// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had):
// only the member that the .NET proxies' jobs call.
package evtarix.checkers;

import evtarix.checkers.result.StructureCheckerResult;
import evtarix.license.LicenseException;
import evtarix.struc.Molecule;

public interface StructureChecker {
    StructureCheckerResult check(Molecule molecule) throws LicenseException;
}
