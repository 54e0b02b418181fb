// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.fix2daligment;

import com.evtarix.marvin.service.StructuresRequest;

public class Fix2DAlignmentBatchRequest extends StructuresRequest {
    private String opts;

    public void setOpts(String opts) {
        this.opts = opts;
    }
}
