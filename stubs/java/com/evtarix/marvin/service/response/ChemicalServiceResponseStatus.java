// Stand-in for the editor services' class of this name (the maker's, not to be had): the statuses
// that the .NET proxy names, with the HTTP-style codes that 006 sends on to the page.
package com.evtarix.marvin.service.response;

public enum ChemicalServiceResponseStatus {
    OK(200), BAD_REQUEST(400), INTERNAL_ERROR(500), LICENSE_ERROR(402);

    private final int httpStatusCode;

    ChemicalServiceResponseStatus(int httpStatusCode) {
        this.httpStatusCode = httpStatusCode;
    }

    public int getHttpStatusCode() {
        return httpStatusCode;
    }
}
