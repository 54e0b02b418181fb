using System;
using System.IO;
using System.Linq;
using evtarix.formats;
using evtarix.jchem.db;
using evtarix.sss.search;
using evtarix.util;
using java.sql;
using Xunit;

namespace Java.Tests
{
    /// <summary>
    /// A structure table of the tests' own on the MariaDB server that .ci/run starts, filled through the
    /// importer from an SD file, and dropped after the tests.
    /// </summary>
    public sealed class StructureTableFixture : IDisposable
    {
        public const string Table = "java_tests_structure_database";
        public static readonly string[] Smiles = { "c1ccccc1O", "Cc1ccccc1O", "CCO", "CC(=O)O", "c1ccncc1" };
        public readonly ConnectionHandler Connection = Connect(Setting("EVTARIX_DB_PASSWORD", "evtarix-test"));
        public readonly int Imported;

        public StructureTableFixture()
        {
            Drop();
            string sdf = Path.GetTempFileName();
            File.WriteAllText(sdf, string.Concat(Smiles.Select(s => MolExporter.exportToFormat(MolImporter.importMol(s), "mol") + "$$$$\n")));
            var importer = new Importer();
            importer.setConnectionHandler(Connection);
            importer.setInput(new java.io.FileInputStream(sdf));
            importer.setTableName(Table);
            Imported = importer.importMols();
            File.Delete(sdf);
        }

        static string Setting(string name, string value) => Environment.GetEnvironmentVariable(name) ?? value;

        public static ConnectionHandler Connect(string password) => ConnectionHandler.getInstance(0, Setting("EVTARIX_DB_HOST", "localhost"), 3306,
            Setting("EVTARIX_DB_NAME", "evtarix_test"), Setting("EVTARIX_DB_USER", "evtarix"), password);

        void Drop()
        {
            ((JniPreparedStatement)((JniConnection)Connection.getConnection()).prepareStatement("DROP TABLE IF EXISTS " + Table)).executeUpdate();
        }

        public void Dispose()
        {
            Drop();
            Connection.close();
        }
    }

    /// <summary>
    /// The 005 database jobs: import, export and search of a structure table.
    /// </summary>
    public class StructureDatabaseTests : IClassFixture<StructureTableFixture>
    {
        readonly StructureTableFixture table;

        public StructureDatabaseTests(StructureTableFixture table)
        {
            this.table = table;
        }

        int[] Search(string query, JChemSearchOptions options)
        {
            var search = new JChemSearch();
            search.setConnectionHandler(table.Connection);
            search.setStructureTable(StructureTableFixture.Table);
            search.setQueryStructure(query);
            search.setSearchOptions(options);
            search.run();
            return search.getResults();
        }

        [Fact]
        public void ImportThenExportGivesTheStructuresBack()
        {
            var output = new java.io.ByteArrayOutputStream();
            var exporter = new Exporter();
            exporter.setConnectionHandler(table.Connection);
            exporter.setTableName(StructureTableFixture.Table);
            exporter.setFormat(Exporter.SMILES);
            exporter.setOutputStream(output);

            Assert.Equal(5, table.Imported);
            Assert.Equal(5, exporter.writeAll());
            Assert.Equal(StructureTableFixture.Smiles.Select(s => MolExporter.exportToFormat(MolImporter.importMol(s), "smiles")),
                output.toString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void SubstructureSearchReturnsTheMatchingRowsOnly()
        {
            var shared = new ConnectionHandler();
            shared.setConnection(table.Connection.getConnection());
            var search = new JChemSearch();
            search.setConnectionHandler(shared);
            search.setStructureTable(StructureTableFixture.Table);
            search.setQueryStructure("c1ccccc1");
            search.run();

            Assert.Equal(new[] { 1, 2 }, search.getResults());
            Assert.Equal(new[] { "CC1=CC=CC=C1O", "C1=CC=CC=C1O" },
                search.getHitsAsMolecules(new[] { 2, 1 }, null, null, null).Select(m => MolExporter.exportToFormat(m, "smiles")));
            Assert.Equal(new[] { 4 }, Search("C(=O)O", new JChemSearchOptions(SearchConstants.SUBSTRUCTURE)));
            shared.setConnection(null);
            Assert.False(shared.isConnected());
        }

        [Fact]
        public void SimilarityKeepsToTheThresholdAndDuplicateToTheIdenticalRow()
        {
            var similar = new JChemSearchOptions(SearchConstants.SIMILARITY);
            similar.setDissimilarityThreshold(0.5f);
            var same = new JChemSearchOptions(SearchConstants.SIMILARITY);
            same.setDissimilarityThreshold(0f);

            Assert.Equal(new[] { 1, 2 }, Search("Oc1ccccc1C", similar));
            Assert.Equal(new[] { 2 }, Search("Oc1ccccc1C", same));
            Assert.Equal(new[] { 3 }, Search("OCC", new JChemSearchOptions(SearchConstants.DUPLICATE)));
            Assert.Empty(Search("CCCO", new JChemSearchOptions(SearchConstants.DUPLICATE)));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Throws<java.sql.SQLException>(() => StructureTableFixture.Connect("not-the-password"));
        }
    }
}
