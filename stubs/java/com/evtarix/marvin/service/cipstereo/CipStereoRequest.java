// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.cipstereo;

public class CipStereoRequest {
    private String structure;
    private String inputParams;

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setInputParams(String inputParams) {
        this.inputParams = inputParams;
    }
}
