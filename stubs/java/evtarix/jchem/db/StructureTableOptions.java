// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// options a structure table is created with; only those the stand-in's tables use.
package evtarix.jchem.db;

public class StructureTableOptions {
    public static final int TABLE_TYPE_MOLECULES = 0;

    private final String name;
    private final int tableType;
    private int fpNumberOfInts = 32;
    private int fpNumberOfEdges = 7;

    public StructureTableOptions(String name) {
        this(name, TABLE_TYPE_MOLECULES);
    }

    public StructureTableOptions(String name, int tableType) {
        this.name = name;
        this.tableType = tableType;
    }

    public String getName() {
        return name;
    }

    public int getTableType() {
        return tableType;
    }

    /** Length of the path fingerprint, in 32-bit ints. */
    public int getFpNumberOfInts() {
        return fpNumberOfInts;
    }

    /** Longest path, in bonds, that the fingerprint holds. */
    public int getFpNumberOfEdges() {
        return fpNumberOfEdges;
    }
}
