// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call. The structure search is licensed and no licence is
// to be had here, so every search is refused by the licence handler.
package evtarix.sss.search;

import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;
import evtarix.license.Licensable;

public class MolSearch extends Search implements Licensable {
    private static final String PRODUCT = "Structure Search";
    private String licenseEnvironment;

    public boolean isMatching() throws LicenseException {
        LicenseHandler.getInstance().checkLicense(PRODUCT, licenseEnvironment);
        return false;
    }

    public SearchHit[] findAllHits() throws LicenseException {
        LicenseHandler.getInstance().checkLicense(PRODUCT, licenseEnvironment);
        return null;
    }

    public boolean isLicensed() {
        return LicenseHandler.getInstance().isLicensed(PRODUCT);
    }

    public void setLicenseEnvironment(String env) {
        licenseEnvironment = env;
    }
}
