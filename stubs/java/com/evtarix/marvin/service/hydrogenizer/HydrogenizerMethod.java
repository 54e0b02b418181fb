// Stand-in for the editor services' class of this name (the maker's, not to be had): whether hydrogens
// are added as atoms or taken back into their neighbours.
package com.evtarix.marvin.service.hydrogenizer;

public enum HydrogenizerMethod {
    DEHYDROGENIZE, HYDROGENIZE
}
