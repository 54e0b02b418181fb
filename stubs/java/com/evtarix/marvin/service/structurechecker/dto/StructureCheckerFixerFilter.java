// Stand-in for the editor services' class of this name (the maker's, not to be had): which checker
// results the page wants back.
package com.evtarix.marvin.service.structurechecker.dto;

public class StructureCheckerFixerFilter {
    private boolean untriggered;
    private boolean fixed;

    public void setUntriggered(boolean untriggered) {
        this.untriggered = untriggered;
    }

    public void setFixed(boolean fixed) {
        this.fixed = fixed;
    }
}
