// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// checker of radical atoms; its check is refused by the licence (AbstractStructureChecker).
package evtarix.checkers;

public class RadicalChecker extends AbstractStructureChecker {
}
