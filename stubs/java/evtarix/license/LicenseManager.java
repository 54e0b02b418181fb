// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): no
// licence is to be had here, so every product is refused.
package evtarix.license;

public class LicenseManager {
    public static boolean isLicensed(String product) {
        return LicenseHandler.getInstance().isLicensed(product);
    }
}
