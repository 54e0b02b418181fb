// Stand-in for the toolkit's class of this name (the toolkit is not to be had): an estimated
// solubility, as logS (log10 of mol/L), and its category.
package com.evtarix.calculations.solubility;

public class SolubilityResult {
    private final double logS;

    SolubilityResult(double logS) {
        this.logS = logS;
    }

    public double getSolubility() {
        return logS;
    }

    public SolubilityCategory getSolubilityCategory() {
        return SolubilityCategory.of(logS);
    }
}
