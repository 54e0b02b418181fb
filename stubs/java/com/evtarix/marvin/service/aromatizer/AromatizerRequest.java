// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.aromatizer;

import com.evtarix.marvin.service.StructuresRequest;

public class AromatizerRequest extends StructuresRequest {
    private AromaticityType aromaticityType;
    private AromatizerMethod method;

    public AromaticityType getAromaticityType() {
        return aromaticityType;
    }

    public void setAromaticityType(AromaticityType aromaticityType) {
        this.aromaticityType = aromaticityType;
    }

    public AromatizerMethod getMethod() {
        return method;
    }

    public void setMethod(AromatizerMethod method) {
        this.method = method;
    }
}
