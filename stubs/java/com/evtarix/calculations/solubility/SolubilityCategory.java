// Stand-in for the toolkit's class of this name (the toolkit is not to be had): the solubility
// classes on the logS scale (log10 mol/L) of Daina, Michielin and Zoete, Sci. Rep. 7 (2017) 42717.
package com.evtarix.calculations.solubility;

public enum SolubilityCategory {
    INSOLUBLE("insoluble", -10), POORLY("poorly soluble", -6), MODERATELY("moderately soluble", -4),
    SOLUBLE("soluble", -2), VERY("very soluble", 0), HIGHLY("highly soluble", Double.POSITIVE_INFINITY);

    private final String shortName;
    private final double upperLogS;

    SolubilityCategory(String shortName, double upperLogS) {
        this.shortName = shortName;
        this.upperLogS = upperLogS;
    }

    public String shortName() {
        return shortName;
    }

    static SolubilityCategory of(double logS) {
        for (SolubilityCategory category : values()) {
            if (logS < category.upperLogS) {
                return category;
            }
        }
        return HIGHLY;
    }
}
