// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): no
// licence is to be had here, so every product is refused.
package evtarix.license;

public class LicenseHandler {
    private static final LicenseHandler INSTANCE = new LicenseHandler();

    private LicenseHandler() {
    }

    public static LicenseHandler getInstance() {
        return INSTANCE;
    }

    public boolean isLicensed(String product) {
        return false;
    }

    public void checkLicense(String product) throws LicenseException {
        throw new LicenseException("No licence for " + product + ".", product);
    }

    public void checkLicense(String product, String env) throws LicenseException {
        throw new LicenseException("No licence for " + product + (env == null ? "" : " in " + env) + ".", product);
    }
}
