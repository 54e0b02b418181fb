// Stand-in for the chemistry toolkit's interface of this name (the toolkit is not to be had):
// what a chemical expression is evaluated on.
package evtarix.jep;

public interface ChemContext {
}
