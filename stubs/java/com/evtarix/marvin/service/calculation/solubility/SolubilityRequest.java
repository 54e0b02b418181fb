// Stand-in for the editor services' class of this name (the maker's, not to be had): the request that
// 006's mapper fills through its setters; only the members the services call.
package com.evtarix.marvin.service.calculation.solubility;

import com.evtarix.marvin.service.calculation.ph.PhSequence;

public class SolubilityRequest {
    private PhSequence phSequence;
    private SolubilityUnits unit;
    private int precision;

    public void setPhSequence(PhSequence phSequence) {
        this.phSequence = phSequence;
    }

    public void setUnit(SolubilityUnits unit) {
        this.unit = unit;
    }

    public void setPrecision(int precision) {
        this.precision = precision;
    }
}
