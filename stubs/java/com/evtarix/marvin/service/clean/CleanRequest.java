// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.clean;

import com.evtarix.marvin.service.FormatRequest;

public class CleanRequest extends FormatRequest {
    private int dim;
    private String structure;
    private String opts;
    private int[] fixed;
    private String[] fixedUids;

    public int getDim() {
        return dim;
    }

    public void setDim(int dim) {
        this.dim = dim;
    }

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setOpts(String opts) {
        this.opts = opts;
    }

    public int[] getFixed() {
        return fixed;
    }

    public void setFixed(int[] fixed) {
        this.fixed = fixed;
    }

    public String[] getFixedUids() {
        return fixedUids;
    }

    public void setFixedUids(String[] fixedUids) {
        this.fixedUids = fixedUids;
    }
}
