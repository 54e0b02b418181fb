// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.markush;

public class MarkushEnumerationRequest {
    private String structure;
    private String resultStructureFormat;
    private Boolean enableValenceFilter;
    private Boolean enableDuplicateFilter;
    private String chemicalTermsFilterExpression;
    private Integer maxResultCount;
    private Integer timeoutInMilliseconds;

    public void setStructure(String structure) {
        this.structure = structure;
    }

    public void setResultStructureFormat(String resultStructureFormat) {
        this.resultStructureFormat = resultStructureFormat;
    }

    public void setEnableValenceFilter(Boolean enableValenceFilter) {
        this.enableValenceFilter = enableValenceFilter;
    }

    public void setEnableDuplicateFilter(Boolean enableDuplicateFilter) {
        this.enableDuplicateFilter = enableDuplicateFilter;
    }

    public void setChemicalTermsFilterExpression(String chemicalTermsFilterExpression) {
        this.chemicalTermsFilterExpression = chemicalTermsFilterExpression;
    }

    public void setMaxResultCount(Integer maxResultCount) {
        this.maxResultCount = maxResultCount;
    }

    public void setTimeoutInMilliseconds(Integer timeoutInMilliseconds) {
        this.timeoutInMilliseconds = timeoutInMilliseconds;
    }
}
