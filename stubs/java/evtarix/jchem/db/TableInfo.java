// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// columns of a table, read from the JDBC metadata.
package evtarix.jchem.db;

import evtarix.util.ConnectionHandler;
import java.sql.Connection;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.util.Collections;
import java.util.Enumeration;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Properties;

public class TableInfo {
    private final Map<String, FieldInfo> fields = new LinkedHashMap<>();

    /** settings is not used by the stand-in. */
    public static TableInfo getTableInfo(ConnectionHandler conh, Properties settings, String table) throws SQLException {
        TableInfo info = new TableInfo();
        Connection con = conh.getConnection();
        try (ResultSet rs = con.getMetaData().getColumns(con.getCatalog(), null, table, null)) {
            while (rs.next()) {
                String name = rs.getString("COLUMN_NAME");
                info.fields.put(name.toLowerCase(), new FieldInfo(name));
            }
        }
        return info;
    }

    public Enumeration<FieldInfo> elements() {
        return Collections.enumeration(fields.values());
    }

    public FieldInfo getFieldByName(String name) {
        return fields.get(name.toLowerCase());
    }
}
