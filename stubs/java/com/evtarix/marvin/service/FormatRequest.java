// Part of the stand-in for the editor services (the maker's, not to be had): the input and output
// formats that the requests of the structure services carry; the stand-in's own base of those
// request classes.
package com.evtarix.marvin.service;

public abstract class FormatRequest {
    private String inputFormat;
    private String outputFormat;

    public void setInputFormat(String inputFormat) {
        this.inputFormat = inputFormat;
    }

    public String getOutputFormat() {
        return outputFormat;
    }

    public void setOutputFormat(String outputFormat) {
        this.outputFormat = outputFormat;
    }
}
