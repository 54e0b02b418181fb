// Stand-in for the editor services' class of this name (the maker's, not to be had): a fixer, as the
// page names it.
package com.evtarix.marvin.service.structurechecker.dto;

public class StructureFixerSetting {
    private String displayName;
    private String fixerClass;
    private String exportFormat;

    public void setDisplayName(String displayName) {
        this.displayName = displayName;
    }

    public void setFixerClass(String fixerClass) {
        this.fixerClass = fixerClass;
    }

    public void setExportFormat(String exportFormat) {
        this.exportFormat = exportFormat;
    }
}
