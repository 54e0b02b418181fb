// The Java stand-in's own helper (no toolkit class): the columns of the stand-in's structure tables,
// their creation from StructureTableOptions, and the CDK aromaticity and fingerprint that import and
// search share.
package evtarix.jchem.db;

import evtarix.struc.Molecule;
import evtarix.util.ConnectionHandler;
import java.sql.Connection;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.sql.Statement;
import java.util.Map;
import org.openscience.cdk.aromaticity.Aromaticity;
import org.openscience.cdk.aromaticity.ElectronDonation;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.fingerprint.Fingerprinter;
import org.openscience.cdk.graph.Cycles;
import org.openscience.cdk.interfaces.IAtomContainer;

final class StructureTable {
    static final String ID = "id";
    static final String STRUCTURE = "structure";
    static final String FINGERPRINT = "fingerprint";

    private static final Aromaticity AROMATICITY = new Aromaticity(ElectronDonation.daylight(),
            Cycles.or(Cycles.all(), Cycles.all(6)));

    private StructureTable() {
    }

    static String quote(Connection con, String name) throws SQLException {
        String q = con.getMetaData().getIdentifierQuoteString().trim();
        return q + name.replace(q, q + q) + q;
    }

    static boolean exists(Connection con, String table) throws SQLException {
        try (ResultSet rs = con.getMetaData().getTables(con.getCatalog(), null, table, null)) {
            return rs.next();
        }
    }

    /**
     * Creates the table of the options: an id, the structure (a molfile) and its fingerprint; and
     * records the options in the property table.
     */
    static void create(ConnectionHandler conh, StructureTableOptions options) throws SQLException {
        Connection con = conh.getConnection();
        try (Statement st = con.createStatement()) {
            st.executeUpdate("CREATE TABLE " + quote(con, options.getName()) + " (" + ID + " INT AUTO_INCREMENT PRIMARY KEY, "
                    + STRUCTURE + " MEDIUMTEXT NOT NULL, " + FINGERPRINT + " BLOB NOT NULL)");
        }
        DatabaseProperties.createPropertyTable(conh);
        DatabaseProperties properties = new DatabaseProperties(conh, false);
        properties.setTableProperty(options.getName(), "tableType", String.valueOf(options.getTableType()));
        properties.setTableProperty(options.getName(), "fpNumberOfInts", String.valueOf(options.getFpNumberOfInts()));
        properties.setTableProperty(options.getName(), "fpNumberOfEdges", String.valueOf(options.getFpNumberOfEdges()));
    }

    /** The path fingerprinter of the options recorded for the table. */
    static Fingerprinter fingerprinter(ConnectionHandler conh, String table) throws SQLException {
        Map<String, String> options = new DatabaseProperties(conh, false).getTableProperties(table);
        return new Fingerprinter(32 * Integer.parseInt(options.get("fpNumberOfInts")),
                Integer.parseInt(options.get("fpNumberOfEdges")));
    }

    /** The molecule's structure with its aromaticity perceived, as matching and fingerprints need. */
    static IAtomContainer prepared(Molecule mol) throws CDKException {
        AROMATICITY.apply(mol.cdk());
        return mol.cdk();
    }
}
