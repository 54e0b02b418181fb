// Stand-in for the editor services' class of this name (the maker's, not to be had): the statuses
// that the .NET proxy names, with the HTTP-style codes that 006 sends on to the page.
package com.evtarix.marvin.service.response;

public enum ChemicalServiceResponseStatus {
    OK(200, "Processed successfully."),
    BAD_REQUEST(400, "The service was called with a request it cannot read."),
    INTERNAL_ERROR(500, "The chemical service failed."),
    LICENSE_ERROR(402, "No licence for the service.");

    private final int httpStatusCode;
    private final String description;

    ChemicalServiceResponseStatus(int httpStatusCode, String description) {
        this.httpStatusCode = httpStatusCode;
        this.description = description;
    }

    public int getHttpStatusCode() {
        return httpStatusCode;
    }

    public String getDescription() {
        return description;
    }
}
