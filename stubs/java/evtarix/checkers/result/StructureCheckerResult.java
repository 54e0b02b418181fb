// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had): a
// checker's finding; none is ever made here, as every check is refused by the licence.
package evtarix.checkers.result;

public interface StructureCheckerResult {
}
