// Stand-in for the editor services' class of this name (the maker's, not to be had): a status and
// a body, which 006 hands to the page as {Status, Body}.
package com.evtarix.marvin.service.response;

public class ChemicalServiceResponse {
    private final ChemicalServiceResponseStatus status;
    private final String body;

    public ChemicalServiceResponse(ChemicalServiceResponseStatus status, String body) {
        this.status = status;
        this.body = body;
    }

    public ChemicalServiceResponseStatus getStatus() {
        return status;
    }

    public String getBody() {
        return body;
    }
}
