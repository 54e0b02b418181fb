// Stand-in for the editor services' class of this name (the maker's, not to be had): whether aromatic
// rings are perceived or written as alternating single and double bonds.
package com.evtarix.marvin.service.aromatizer;

public enum AromatizerMethod {
    AROMATIZE, DEAROMATIZE
}
