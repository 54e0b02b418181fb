// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.structurechecker.request;

import com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter;
import com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting;
import java.util.List;

public class StructureCheckerFixerRequest {
    private List<StructureCheckerFixerSetting> settings;
    private StructureCheckerFixerFilter filter;
    private String inputFormat;
    private String exportFormat;
    private String structure;

    public void setSettings(List<StructureCheckerFixerSetting> settings) {
        this.settings = settings;
    }

    public void setFilter(StructureCheckerFixerFilter filter) {
        this.filter = filter;
    }

    public void setInputFormat(String inputFormat) {
        this.inputFormat = inputFormat;
    }

    public void setExportFormat(String exportFormat) {
        this.exportFormat = exportFormat;
    }

    public void setStructure(String structure) {
        this.structure = structure;
    }
}
