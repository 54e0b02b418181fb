// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.calculation.psa;

public class PolarSurfaceAreaRequest {
    private Boolean excludePhosphorus;
    private Boolean excludeSulfur;
    private Double pH;

    public void setExcludePhosphorus(Boolean excludePhosphorus) {
        this.excludePhosphorus = excludePhosphorus;
    }

    public void setExcludeSulfur(Boolean excludeSulfur) {
        this.excludeSulfur = excludeSulfur;
    }

    public void setPH(Double pH) {
        this.pH = pH;
    }
}
