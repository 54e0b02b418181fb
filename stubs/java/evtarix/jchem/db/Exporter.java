// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' database jobs call; it writes SD files and SMILES.
package evtarix.jchem.db;

import evtarix.formats.MolExporter;
import evtarix.formats.MolImporter;
import evtarix.util.ConnectionHandler;
import java.io.IOException;
import java.io.OutputStream;
import java.io.OutputStreamWriter;
import java.io.Writer;
import java.nio.charset.StandardCharsets;
import java.sql.Connection;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.sql.Statement;

public class Exporter {
    public static final int SDFILE = 2;
    public static final int SMILES = 3;

    private ConnectionHandler conh;
    private String tableName;
    private int format;
    private OutputStream os;

    public void setConnectionHandler(ConnectionHandler conh) {
        this.conh = conh;
    }

    public void setTableName(String tname) {
        tableName = tname;
    }

    /** SDFILE or SMILES. */
    public void setFormat(int format) {
        this.format = format;
    }

    public void setOutputStream(OutputStream os) {
        this.os = os;
    }

    /** Writes every row of the table, in id order; returns the number written. */
    public int writeAll() throws IOException, SQLException {
        if (format != SDFILE && format != SMILES) {
            throw new IllegalArgumentException("Format not supported: " + format);
        }
        Connection con = conh.getConnection();
        Writer out = new OutputStreamWriter(os, StandardCharsets.UTF_8);
        int count = 0;
        try (Statement st = con.createStatement();
                ResultSet rs = st.executeQuery("SELECT " + StructureTable.STRUCTURE + " FROM "
                        + StructureTable.quote(con, tableName) + " ORDER BY " + StructureTable.ID)) {
            for (; rs.next(); count++) {
                String molfile = rs.getString(1);
                if (format == SMILES) {
                    out.write(MolExporter.exportToFormat(MolImporter.importMol(molfile), "smiles") + "\n");
                } else {
                    out.write(molfile + (molfile.endsWith("\n") ? "" : "\n") + "$$$$\n");
                }
            }
        }
        out.flush();
        return count;
    }
}
