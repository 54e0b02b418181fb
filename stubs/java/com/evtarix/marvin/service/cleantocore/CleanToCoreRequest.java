// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.cleantocore;

import com.evtarix.marvin.service.StructuresRequest;

public class CleanToCoreRequest extends StructuresRequest {
    private AlignmentReference reference;

    public AlignmentReference getReference() {
        return reference;
    }

    public void setReference(AlignmentReference reference) {
        this.reference = reference;
    }
}
