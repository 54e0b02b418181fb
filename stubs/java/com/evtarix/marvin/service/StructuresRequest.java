// Part of the stand-in for the editor services (the maker's, not to be had): the structures of the
// services that work on several at once; the stand-in's own base of those request classes.
package com.evtarix.marvin.service;

import java.util.List;

public abstract class StructuresRequest extends FormatRequest {
    private List<String> structures;

    public List<String> getStructures() {
        return structures;
    }

    public void setStructures(List<String> structures) {
        this.structures = structures;
    }
}
