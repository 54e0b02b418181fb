// Stand-in for the editor services' class of this name (the maker's, not to be had): one structure of a
// batch clean, with the atoms that keep their places.
package com.evtarix.marvin.service.clean;

public class CleanBatchEntry {
    private String structure;
    private int[] fixed;
    private String[] fixedUids;

    public String getStructure() {
        return structure;
    }

    public void setStructure(String structure) {
        this.structure = structure;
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
