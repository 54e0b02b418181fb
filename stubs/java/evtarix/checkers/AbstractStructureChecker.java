// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. Checkers are licensed and no licence is to be had
// here, so check() is refused by the licence handler.
package evtarix.checkers;

import evtarix.checkers.result.StructureCheckerResult;
import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;
import evtarix.license.Licensable;
import evtarix.struc.Molecule;

public abstract class AbstractStructureChecker implements StructureChecker, Licensable {
    private String licenseEnvironment;

    public StructureCheckerResult check(Molecule molecule) throws LicenseException {
        LicenseHandler.getInstance().checkLicense(getClass().getSimpleName(), licenseEnvironment);
        return null;
    }

    public boolean isLicensed() {
        return LicenseHandler.getInstance().isLicensed(getClass().getSimpleName());
    }

    public void setLicenseEnvironment(String env) {
        licenseEnvironment = env;
    }
}
