// Stand-in for the editor services' class of this name (the maker's, not to be had): a checker and
// its fixer, as the page names them.
package com.evtarix.marvin.service.structurechecker.dto;

public class StructureCheckerFixerSetting {
    private StructureCheckerSetting checkerSettings;
    private StructureFixerSetting fixerSettings;

    public void setCheckerSettings(StructureCheckerSetting checkerSettings) {
        this.checkerSettings = checkerSettings;
    }

    public void setFixerSettings(StructureFixerSetting fixerSettings) {
        this.fixerSettings = fixerSettings;
    }
}
