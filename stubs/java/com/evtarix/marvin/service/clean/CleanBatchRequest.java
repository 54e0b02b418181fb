// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.clean;

import com.evtarix.marvin.service.FormatRequest;
import java.util.List;

public class CleanBatchRequest extends FormatRequest {
    private List<CleanBatchEntry> entries;
    private int dim;
    private String opts;

    public List<CleanBatchEntry> getEntries() {
        return entries;
    }

    public void setEntries(List<CleanBatchEntry> entries) {
        this.entries = entries;
    }

    public int getDim() {
        return dim;
    }

    public void setDim(int dim) {
        this.dim = dim;
    }

    public void setOpts(String opts) {
        this.opts = opts;
    }
}
