// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the logP
// methods that 006's calculation request names; the logP plugin needs a licence.
package evtarix.marvin.calculations;

public enum LogPMethod {
    CONSENSUS, KLOPMAN, PHYSPROP, EVTARIX, USER_DEFINED
}
