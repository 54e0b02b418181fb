// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' database jobs call. It reads every row of the structure table
// and matches it on CDK: substructure and exact searches by isomorphism, similarity searches by the
// Tanimoto coefficient of the path fingerprints.
package evtarix.jchem.db;

import evtarix.formats.MolImporter;
import evtarix.sss.search.JChemSearchOptions;
import evtarix.sss.search.SearchConstants;
import evtarix.struc.Molecule;
import evtarix.util.ConnectionHandler;
import evtarix.util.HitColoringAndAlignmentOptions;
import java.io.IOException;
import java.sql.Connection;
import java.sql.PreparedStatement;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.sql.Statement;
import java.util.ArrayList;
import java.util.BitSet;
import java.util.List;
import org.openscience.cdk.exception.CDKException;
import org.openscience.cdk.interfaces.IAtomContainer;
import org.openscience.cdk.isomorphism.Pattern;

public class JChemSearch {
    private ConnectionHandler conh;
    private String structureTable;
    private String queryStructure;
    private JChemSearchOptions options = new JChemSearchOptions(SearchConstants.SUBSTRUCTURE);
    private int[] results = new int[0];

    public void setConnectionHandler(ConnectionHandler connectionHandler) {
        conh = connectionHandler;
    }

    public void setStructureTable(String structureTable) {
        this.structureTable = structureTable;
    }

    public void setQueryStructure(String queryStructure) {
        this.queryStructure = queryStructure;
    }

    /** SUBSTRUCTURE, FULL or DUPLICATE (both: the identical structure), or SIMILARITY. */
    public void setSearchOptions(JChemSearchOptions options) {
        this.options = options;
    }

    public void run() throws IOException, SQLException, CDKException {
        IAtomContainer query = StructureTable.prepared(MolImporter.importMol(queryStructure));
        int type = options.getSearchType();
        Pattern pattern = null;
        BitSet queryFingerprint = null;
        if (type == SearchConstants.SUBSTRUCTURE) {
            pattern = Pattern.findSubstructure(query);
        } else if (type == SearchConstants.FULL || type == SearchConstants.DUPLICATE) {
            pattern = Pattern.findIdentical(query);
        } else if (type == SearchConstants.SIMILARITY) {
            queryFingerprint = StructureTable.fingerprinter(conh, structureTable).getBitFingerprint(query).asBitSet();
        } else {
            throw new IllegalArgumentException("Search type not supported: " + type);
        }
        List<Integer> hits = new ArrayList<>();
        Connection con = conh.getConnection();
        try (Statement st = con.createStatement();
                ResultSet rs = st.executeQuery("SELECT " + StructureTable.ID + ", " + StructureTable.STRUCTURE + ", "
                        + StructureTable.FINGERPRINT + " FROM " + StructureTable.quote(con, structureTable) + " ORDER BY "
                        + StructureTable.ID)) {
            while (rs.next()) {
                boolean hit = pattern != null
                        ? pattern.matches(StructureTable.prepared(MolImporter.importMol(rs.getString(2))))
                        : 1 - tanimoto(queryFingerprint, BitSet.valueOf(rs.getBytes(3))) <= options.getDissimilarityThreshold();
                if (hit) {
                    hits.add(rs.getInt(1));
                }
            }
        }
        results = hits.stream().mapToInt(Integer::intValue).toArray();
    }

    private static float tanimoto(BitSet a, BitSet b) {
        BitSet both = (BitSet) a.clone();
        both.and(b);
        BitSet either = (BitSet) a.clone();
        either.or(b);
        return (float) both.cardinality() / either.cardinality();
    }

    /** The ids of the rows that the last run found, in id order. */
    public int[] getResults() {
        return results.clone();
    }

    public int getResultCount() {
        return results.length;
    }

    /**
     * The structures of the rows of the ids, in their order. The stand-in's tables hold no data
     * fields and it colours no hits, so the other arguments are not used.
     */
    public Molecule[] getHitsAsMolecules(int[] idList, HitColoringAndAlignmentOptions options, List<String> dataFieldNames,
            List<Object> dataFieldValues) throws IOException, SQLException {
        Molecule[] hits = new Molecule[idList.length];
        Connection con = conh.getConnection();
        try (PreparedStatement select = con.prepareStatement("SELECT " + StructureTable.STRUCTURE + " FROM "
                + StructureTable.quote(con, structureTable) + " WHERE " + StructureTable.ID + " = ?")) {
            for (int i = 0; i < idList.length; i++) {
                select.setInt(1, idList[i]);
                try (ResultSet rs = select.executeQuery()) {
                    if (!rs.next()) {
                        throw new SQLException("No row " + idList[i] + " in " + structureTable);
                    }
                    hits[i] = MolImporter.importMol(rs.getString(1));
                }
            }
        }
        return hits;
    }
}
