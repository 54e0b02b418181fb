// Stand-in for the editor services' class of this name (the maker's, not to be had): which of the
// structures is the core that the others are aligned to.
package com.evtarix.marvin.service.cleantocore;

public enum AlignmentReference {
    FIRST, LARGEST, SMALLEST
}
