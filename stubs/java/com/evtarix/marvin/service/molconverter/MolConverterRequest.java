// Stand-in for the editor services' class of this name (the maker's, not to be had): the request
// that 006's mapper fills through its setters.
package com.evtarix.marvin.service.molconverter;

public class MolConverterRequest {
    private String structure;
    private String inputParams;
    private String outputParams;

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setInputParams(String inputParams) {
        this.inputParams = inputParams;
    }

    public String getOutputParams() {
        return outputParams;
    }

    public void setOutputParams(String outputParams) {
        this.outputParams = outputParams;
    }
}
