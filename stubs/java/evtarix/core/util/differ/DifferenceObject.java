// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had):
// one difference between two structures.
package evtarix.core.util.differ;

public interface DifferenceObject {
    /** The property that differs, then its value in the first and in the second structure. */
    Object[] getDifference();
}
