// Example for 005: the caller's part of the toolkit's database jobs, on the MariaDB server that
// .ci/run starts (EVTARIX_DB_HOST, EVTARIX_DB_NAME, EVTARIX_DB_USER, EVTARIX_DB_PASSWORD override the
// defaults). It connects (and hands the JDBC connection to a second handler), imports an SD file it
// writes into a new structure table, lists the table, exports it as SMILES and searches it for a
// substructure, a similar and the identical structure.
// Usage: mono StructureDatabase.exe [table]
using System;
using System.IO;
using System.Linq;
using evtarix.formats;
using evtarix.jchem.db;
using evtarix.sss.search;
using evtarix.struc;
using evtarix.util;
using java.sql;

static class Program
{
    // The stand-in's database type for a MySQL or MariaDB server.
    const int MySql = 0;

    static readonly string[] Structures = { "c1ccccc1O", "Cc1ccccc1O", "CCO", "CC(=O)O", "c1ccncc1" };

    static string Setting(string name, string value) => Environment.GetEnvironmentVariable(name) ?? value;

    static int Main(string[] args)
    {
        string table = args.Length > 0 ? args[0] : "structure_database_example";
        string host = Setting("EVTARIX_DB_HOST", "localhost"), database = Setting("EVTARIX_DB_NAME", "evtarix_test");
        string user = Setting("EVTARIX_DB_USER", "evtarix"), password = Setting("EVTARIX_DB_PASSWORD", "evtarix-test");
        try
        {
            ConnectionHandler.getInstance(MySql, host, 3306, database, user, password + "-wrong");
        }
        catch (java.sql.SQLException e)
        {
            Console.WriteLine("1. wrong password refused: " + e.Message.Split('\n')[0]);
        }
        ConnectionHandler conh = ConnectionHandler.getInstance(MySql, host, 3306, database, user, password);
        Console.WriteLine($"   connected to {database} on {host}: {conh.isConnected()}");
        DropTable(conh, table);

        string sdf = Path.Combine(Path.GetTempPath(), table + ".sdf");
        File.WriteAllText(sdf, string.Concat(Structures.Select(s => MolExporter.exportToFormat(MolImporter.importMol(s), "mol") + "$$$$\n")));
        var importer = new Importer();
        importer.setConnectionHandler(conh);
        importer.setInput(new java.io.FileInputStream(sdf));
        importer.setTableName(table);
        Console.WriteLine($"2. imported {importer.importMols()} structures from {sdf} into {table}");

        TableInfo info = TableInfo.getTableInfo(conh, null, table);
        var fields = info.elements();
        int count = 0;
        while (fields.hasMoreElements())
        {
            fields.nextElement();
            count++;
        }
        Console.WriteLine($"3. {table}: {count} columns; id: {info.getFieldByName("id").isId()}, structure: {info.getFieldByName("structure").isStructure()}, "
            + $"fingerprint: {info.getFieldByName("fingerprint").isFingerprint()}");
        var properties = new DatabaseProperties(conh, false);
        Console.WriteLine($"   {properties.getPropertyTableName()} exists: {DatabaseProperties.propertyTableExists(conh)}; "
            + string.Join(", ", properties.getTableProperties(new java.lang.String(table)).Select(p => $"{p.Key}={p.Value}")));

        var output = new java.io.ByteArrayOutputStream();
        var exporter = new Exporter();
        exporter.setConnectionHandler(conh);
        exporter.setTableName(table);
        exporter.setFormat(Exporter.SMILES);
        exporter.setOutputStream(output);
        Console.WriteLine($"4. exported {exporter.writeAll()} rows as SMILES: {output.toString().Trim().Replace('\n', ' ')}");

        var shared = new ConnectionHandler();
        shared.setConnection(conh.getConnection());
        Console.WriteLine("5. a second handler on the same JDBC connection, connected: " + shared.isConnected());
        Search(shared, table, "c1ccccc1", new JChemSearchOptions(SearchConstants.SUBSTRUCTURE), "   substructure");
        var similarity = new JChemSearchOptions(SearchConstants.SIMILARITY);
        similarity.setDissimilarityThreshold(0.5f);
        Search(conh, table, "Oc1ccccc1C", similarity, "6. similar (dissimilarity at most 0.5)");
        Search(conh, table, "OCC", new JChemSearchOptions(SearchConstants.DUPLICATE), "7. identical");
        conh.close();
        return 0;
    }

    static void Search(ConnectionHandler conh, string table, string query, JChemSearchOptions options, string title)
    {
        var search = new JChemSearch();
        search.setConnectionHandler(conh);
        search.setStructureTable(table);
        search.setQueryStructure(query);
        search.setSearchOptions(options);
        search.run();
        int[] ids = search.getResults();
        Molecule[] hits = search.getHitsAsMolecules(ids, null, null, null);
        Console.WriteLine($"{title} to {query}: {search.getResultCount()} rows, ids {string.Join(" ", ids)}: "
            + string.Join(" ", hits.Select(m => MolExporter.exportToFormat(m, "smiles"))));
    }

    // Drops the example's table of an earlier run, through the JDBC connection (no toolkit member drops a table).
    static void DropTable(ConnectionHandler conh, string table)
    {
        ((JniPreparedStatement)((JniConnection)conh.getConnection()).prepareStatement("DROP TABLE IF EXISTS `" + table + "`")).executeUpdate();
    }
}
