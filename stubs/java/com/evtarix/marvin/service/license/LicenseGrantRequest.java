// Stand-in for the editor services' class of this name (the maker's, not to be had): the product the page
// asks a licence for.
package com.evtarix.marvin.service.license;

public class LicenseGrantRequest extends SignedRequest {
    private String product;

    public String getProduct() {
        return product;
    }

    public void setProduct(String product) {
        this.product = product;
    }
}
