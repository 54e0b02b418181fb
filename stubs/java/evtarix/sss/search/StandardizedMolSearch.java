// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): a
// search that standardizes query and target first; refused by the licence as MolSearch is.
package evtarix.sss.search;

public class StandardizedMolSearch extends MolSearch {
}
