// Stand-in for the editor services' class of this name (the maker's, not to be had): the units a
// solubility can be asked in.
package com.evtarix.marvin.service.calculation.solubility;

public enum SolubilityUnits {
    NM, UM, MM, MGPERML, MOLPERL, LOGS
}
