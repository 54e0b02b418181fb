// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. The standardizer is licensed and no licence is to
// be had here, so standardize() is refused by the licence handler and the configuration is never
// applied.
package evtarix.standardizer;

import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;
import evtarix.struc.Molecule;
import java.util.List;

public class Standardizer {
    public Standardizer(String configuration) {
    }

    public List<?> standardize(Molecule mol) throws LicenseException {
        LicenseHandler.getInstance().checkLicense("Standardizer");
        return null;
    }

    public boolean isLicensed() {
        return LicenseHandler.getInstance().isLicensed("Standardizer");
    }
}
