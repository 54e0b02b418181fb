// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// refusal that the stand-in's licence classes always give.
package evtarix.license;

public class LicenseException extends Exception {
    private final String product;

    public LicenseException(String message, String product) {
        super(message);
        this.product = product;
    }

    public String getProduct() {
        return product;
    }
}
