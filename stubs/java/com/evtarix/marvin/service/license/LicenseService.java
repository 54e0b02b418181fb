// Stand-in for the editor services' class of this name (the maker's, not to be had): grants the
// product's licence only when the licence handler passes it, which the stand-in's never does; its
// LicenseException goes to the caller.
package com.evtarix.marvin.service.license;

import com.evtarix.marvin.service.response.ChemicalServiceResponse;
import com.evtarix.marvin.service.response.ChemicalServiceResponseStatus;
import evtarix.license.LicenseException;
import evtarix.license.LicenseHandler;

public class LicenseService {
    public ChemicalServiceResponse grantLicense(SignedRequest request) throws LicenseException {
        String product = request instanceof LicenseGrantRequest ? ((LicenseGrantRequest) request).getProduct() : null;
        LicenseHandler.getInstance().checkLicense(product);
        return new ChemicalServiceResponse(ChemicalServiceResponseStatus.OK, product);
    }
}
