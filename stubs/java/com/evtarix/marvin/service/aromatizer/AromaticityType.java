// Stand-in for the editor services' class of this name (the maker's, not to be had): the aromaticity
// models, from the strictest to the loosest.
package com.evtarix.marvin.service.aromatizer;

public enum AromaticityType {
    BASIC, GENERAL, LOOSE
}
