// Stand-in for the editor services' class of this name (the maker's, not to be had): a checker, as the
// page names it.
package com.evtarix.marvin.service.structurechecker.dto;

public class StructureCheckerSetting {
    private String displayName;
    private String checkerClass;

    public void setDisplayName(String displayName) {
        this.displayName = displayName;
    }

    public void setCheckerClass(String checkerClass) {
        this.checkerClass = checkerClass;
    }
}
