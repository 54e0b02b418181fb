// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.fix2daligment;

import com.evtarix.marvin.service.FormatRequest;

public class Fix2DAlignmentRequest extends FormatRequest {
    private String structure;
    private String opts;

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setOpts(String opts) {
        this.opts = opts;
    }
}
