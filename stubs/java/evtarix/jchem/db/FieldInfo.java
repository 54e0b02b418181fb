// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): one
// column of a table and its role in a structure table.
package evtarix.jchem.db;

public class FieldInfo {
    private final String name;

    FieldInfo(String name) {
        this.name = name;
    }

    public boolean isId() {
        return name.equalsIgnoreCase(StructureTable.ID);
    }

    public boolean isStructure() {
        return name.equalsIgnoreCase(StructureTable.STRUCTURE);
    }

    public boolean isFingerprint() {
        return name.equalsIgnoreCase(StructureTable.FINGERPRINT);
    }
}
