// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call.
package evtarix.core.util.differ;

public class SimpleDifferBuilder {
    public static Differ createChemicalDiffer() {
        return new StructureDiffer();
    }
}
