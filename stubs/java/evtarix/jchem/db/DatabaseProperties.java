// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' database jobs call. The property table holds, per structure
// table, the options it was created with, as rows "table.option" = value.
package evtarix.jchem.db;

import evtarix.util.ConnectionHandler;
import java.sql.Connection;
import java.sql.PreparedStatement;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.sql.Statement;
import java.util.LinkedHashMap;
import java.util.Map;

public class DatabaseProperties {
    public static final String DEFAULT_PROPERTY_TABLE = "JChemProperties";
    public static final String NAME_COLUMN = "prop_name";
    public static final String VALUE_COLUMN = "prop_value";

    private final ConnectionHandler conh;

    /** indexTable is not used by the stand-in. */
    public DatabaseProperties(ConnectionHandler conh, boolean indexTable) {
        this.conh = conh;
    }

    public static void createPropertyTable(ConnectionHandler conh) throws SQLException {
        Connection con = conh.getConnection();
        try (Statement st = con.createStatement()) {
            st.executeUpdate("CREATE TABLE IF NOT EXISTS " + StructureTable.quote(con, conh.getPropertyTable()) + " ("
                    + NAME_COLUMN + " VARCHAR(200) PRIMARY KEY, " + VALUE_COLUMN + " TEXT)");
        }
    }

    public static boolean propertyTableExists(ConnectionHandler conh) throws SQLException {
        return StructureTable.exists(conh.getConnection(), conh.getPropertyTable());
    }

    public String getPropertyTableName() {
        return conh.getPropertyTable();
    }

    /** The options recorded for the table, by option name. */
    public Map<String, String> getTableProperties(String tableName) throws SQLException {
        Map<String, String> properties = new LinkedHashMap<>();
        String prefix = tableName + ".";
        Connection con = conh.getConnection();
        try (Statement st = con.createStatement();
                ResultSet rs = st.executeQuery("SELECT " + NAME_COLUMN + ", " + VALUE_COLUMN + " FROM "
                        + StructureTable.quote(con, conh.getPropertyTable()))) {
            while (rs.next()) {
                if (rs.getString(1).startsWith(prefix)) {
                    properties.put(rs.getString(1).substring(prefix.length()), rs.getString(2));
                }
            }
        }
        return properties;
    }

    void setTableProperty(String tableName, String name, String value) throws SQLException {
        Connection con = conh.getConnection();
        String table = StructureTable.quote(con, conh.getPropertyTable());
        try (PreparedStatement delete = con.prepareStatement("DELETE FROM " + table + " WHERE " + NAME_COLUMN + " = ?");
                PreparedStatement insert = con.prepareStatement("INSERT INTO " + table + " (" + NAME_COLUMN + ", "
                        + VALUE_COLUMN + ") VALUES (?, ?)")) {
            delete.setString(1, tableName + "." + name);
            delete.executeUpdate();
            insert.setString(1, tableName + "." + name);
            insert.setString(2, value);
            insert.executeUpdate();
        }
    }
}
