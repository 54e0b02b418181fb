// Stand-in for the editor services' class of this name (the maker's, not to be had): a request that the
// page signs; the licence check does not read the signature.
package com.evtarix.marvin.service.license;

public class SignedRequest {
    private String timestamp;
    private String signature;

    public void setTimestamp(String timestamp) {
        this.timestamp = timestamp;
    }

    public void setSignature(String signature) {
        this.signature = signature;
    }
}
