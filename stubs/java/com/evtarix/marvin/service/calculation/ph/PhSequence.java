// Stand-in for the editor services' class of this name (the maker's, not to be had): the pH range of a
// pH-dependent calculation.
package com.evtarix.marvin.service.calculation.ph;

public class PhSequence {
    private Double pHLower;
    private Double pHUpper;
    private Double pHStep;

    public void setPHLower(Double pHLower) {
        this.pHLower = pHLower;
    }

    public void setPHUpper(Double pHUpper) {
        this.pHUpper = pHUpper;
    }

    public void setPHStep(Double pHStep) {
        this.pHStep = pHStep;
    }
}
