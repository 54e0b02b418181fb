// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.iupac;

public class IupacNumberingRequest {
    private String structure;
    private String inputFormat;

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setInputFormat(String inputFormat) {
        this.inputFormat = inputFormat;
    }
}
