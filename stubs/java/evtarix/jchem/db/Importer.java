// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' database jobs call; CDK reads the structures.
package evtarix.jchem.db;

import evtarix.formats.MolExporter;
import evtarix.formats.MolImporter;
import evtarix.struc.Molecule;
import evtarix.util.ConnectionHandler;
import java.io.IOException;
import java.io.InputStream;
import java.nio.charset.StandardCharsets;
import java.sql.Connection;
import java.sql.PreparedStatement;
import java.sql.SQLException;
import java.util.ArrayList;
import java.util.List;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.fingerprint.Fingerprinter;

public class Importer extends Thread {
    private ConnectionHandler conh;
    private InputStream input;
    private String tableName;

    public void setConnectionHandler(ConnectionHandler conh) {
        this.conh = conh;
    }

    public void setInput(InputStream is) {
        input = is;
    }

    public void setTableName(String tname) {
        tableName = tname;
    }

    /**
     * Writes the structures of the input, an SD file or SMILES lines (the SMILES first on each line),
     * into the table, which is created with the default StructureTableOptions when it does not exist.
     * Returns the number of rows written.
     */
    public int importMols() throws IOException, SQLException, CDKException {
        String text = new String(input.readAllBytes(), StandardCharsets.UTF_8);
        List<String> records = new ArrayList<>();
        if (text.contains("M  END")) {
            for (String record : text.split("(?m)^\\$\\$\\$\\$[ \\t]*(\\r?\\n|$)")) {
                if (!record.trim().isEmpty()) {
                    records.add(record);
                }
            }
        } else {
            for (String line : text.split("\\R")) {
                if (!line.trim().isEmpty()) {
                    records.add(line.trim().split("\\s+")[0]);
                }
            }
        }
        Connection con = conh.getConnection();
        if (!StructureTable.exists(con, tableName)) {
            StructureTable.create(conh, new StructureTableOptions(tableName));
        }
        Fingerprinter fingerprinter = StructureTable.fingerprinter(conh, tableName);
        int count = 0;
        try (PreparedStatement insert = con.prepareStatement("INSERT INTO " + StructureTable.quote(con, tableName) + " ("
                + StructureTable.STRUCTURE + ", " + StructureTable.FINGERPRINT + ") VALUES (?, ?)")) {
            for (String record : records) {
                Molecule mol = MolImporter.importMol(record);
                insert.setString(1, MolExporter.exportToFormat(mol, "mol"));
                insert.setBytes(2, fingerprinter.getBitFingerprint(StructureTable.prepared(mol)).asBitSet().toByteArray());
                count += insert.executeUpdate();
            }
        }
        return count;
    }
}
