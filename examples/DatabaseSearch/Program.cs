using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.MySQL;
using EvtaRix.NET.Base.Data.MySQL.Provider;
using EvtaRix.NET.Base.Data.MySQL.Schema;
using EvtaRix.NET.Base.Data.MySQL.Sql;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;

namespace DatabaseSearch
{
    /// <summary>
    /// 001's MySQL jobs against the MariaDB of this machine (EVTARIX_DB_HOST, EVTARIX_DB_NAME,
    /// EVTARIX_DB_USER, EVTARIX_DB_PASSWORD; `bash .ci/databases start` starts it): a connection saved
    /// in XML and reloaded, schema discovery, a query from the SQL builder, a database search through
    /// the search model and the structure records it finds. Usage: mono DatabaseSearch.exe [value]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string value = args.Length > 0 ? args[0] : "ethanol";
            MySQLConnectionInfo connectionInfo = SaveAndReload(new MySQLConnectionInfo("evtarix test",
                Setting("EVTARIX_DB_USER", "evtarix"), Setting("EVTARIX_DB_PASSWORD", "evtarix-test"))
            {
                HostName = Setting("EVTARIX_DB_HOST", "localhost"), Port = 3306,
                Database = Setting("EVTARIX_DB_NAME", "evtarix_test"), SavePassword = true, EncryptPassword = true
            });
            var providers = new MySQLProviders();
            var wrongPassword = new MySQLConnectionInfo("wrong", connectionInfo.Username, "not-the-password")
            {
                HostName = connectionInfo.HostName, Port = connectionInfo.Port, Database = connectionInfo.Database
            };
            try
            {
                providers.CreateSchemaProvider(new ConnectionInfoDatabasePair(wrongPassword)).FillSchema();
            }
            catch (OpenDatabaseConnectionEldetorException ex)
            {
                Console.WriteLine($"Wrong password: {ex.Message} ({ex.InnerException.Message})");
            }

            CreateStructureTable(connectionInfo);

            var schemaModel = new DatabaseSchemaModel(providers, new NoStoredConnections());
            var pair = new ConnectionInfoDatabasePair(connectionInfo);
            schemaModel.FillSchema(pair);
            Console.WriteLine($"Schema of {connectionInfo.Database}:");
            foreach (ITable table in pair.Database.Tables.Values.Concat(pair.Database.Views.Values))
            {
                Console.WriteLine($"  {(table is IView ? "view" : "table")} {table.Name}: " +
                    string.Join(", ", table.Columns.Values.Select(c => $"{c.Name} {c.DatabaseTypeName}")));
            }

            ISelectStatement query = SelectStatementHelper.CreateSelectStatement(typeof(MySQLSqlBuilder));
            query.TableName = "structures";
            query.SelectExpressions.Add(new SelectColumn<MySQLSqlBuilder>("structures", "name"));
            query.SelectExpressions.Add(new SelectColumn<MySQLSqlBuilder>("structures", "weight"));
            query.Where.AddExpression(new WhereConditionExpression<MySQLSqlBuilder>("weight", ">", "40", true));
            query.OrderBy("weight");
            Console.WriteLine("Query from the SQL builder:" + Environment.NewLine + query.Build());

            schemaModel.DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair = pair;
            schemaModel.DatabaseSchemaModelSelection.SelectedTable = pair.Database.Tables["structures"];
            foreach (IColumn column in pair.Database.Tables["structures"].Columns.Values)
            {
                schemaModel.SelectedColumns.Add(column);
            }
            var searchMethod = new DatabaseSearchMethod(providers);
            var searchModel = new SearchModel(schemaModel, new IStructureSearchMethod[] { searchMethod });
            searchModel.SelectStructureSearchMethod(DatabaseSearchMethod.DatabaseSearchMethodName);
            searchModel.FilterQueryModel.QueryItems.Add(new QueryItem { LogicalOperator = "AND", Table = "structures", Column = "name", Operator = "=", Value = value });
            using (ISearchSession session = searchMethod.CreateSearchSession(searchModel))
            {
                session.SetSearchModel(searchModel);
                session.CancellableProgressWriter = new NullCancellableProgressWriter();
                session.Execute();
                Console.WriteLine($"Database search for name = {value}: {session.LastResultCount} hit(s)");
                // The found records are kept in a structure table, as a caller keeps them, and read back from it.
                var hits = new MoleculeTable("hits");
                hits.AddStructureColumn("smiles", "SMILES");
                hits.Columns.Add("record", typeof(StructureRecord));
                foreach (IStructureRecordEnumerator records in session.GetResults())
                {
                    records.StructureColumns = new[] { new StructureColumn("smiles", typeof(string)) };
                    Console.WriteLine("  " + string.Join(" | ", records.GetColumnNames()));
                    foreach (StructureRecord record in records.GetRecords())
                    {
                        hits.SelectedRows.Add(hits.Rows.Add(record.BaseStructure.MoleculeString, record));
                    }
                }
                session.Provider.CloseConnection();
                foreach (StructureRecord record in new MoleculeTableEnumerator(hits).GetRecords())
                {
                    Console.WriteLine($"  {string.Join(" | ", record.Values)}  (structure {record.BaseStructure.MoleculeString})");
                }
            }
            return 0;
        }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        /// <summary>
        /// The connection is written to an XML file, its password encrypted, and read back from it.
        /// </summary>
        private static MySQLConnectionInfo SaveAndReload(MySQLConnectionInfo connectionInfo)
        {
            var store = new MySQLXmlDocumentConnectionInfoProvider(new Encryptor { SecretKey = "evtarix!", InitializationVector = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 } });
            var document = new XmlDocument();
            store.SaveSpecificConnectionInfo(document, document.AppendChild(document.CreateElement("Connections")), connectionInfo);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evtarix-connections.xml");
            document.Save(path);
            var reloaded = new XmlDocument();
            reloaded.Load(path);
            var connectionInfos = new List<IConnectionInfo>();
            store.FillSpecificConnectionInfo(reloaded, connectionInfos);
            var result = (MySQLConnectionInfo)connectionInfos.Single();
            Console.WriteLine($"Connection \"{result.Name}\" saved to {path} and reloaded: {result.Username}@{result.HostName}:{result.Port}/{result.Database}");
            return result;
        }

        /// <summary>
        /// A structure table of three SMILES with a name and a weight, and a view on it.
        /// </summary>
        private static void CreateStructureTable(IConnectionInfo connectionInfo)
        {
            var provider = new MySQLDataProviderWithConnection(connectionInfo);
            provider.OpenConnectionIfClosed();
            try
            {
                provider.ExecuteNonQuery("DROP VIEW IF EXISTS light_structures");
                provider.ExecuteNonQuery("DROP TABLE IF EXISTS structures");
                provider.ExecuteNonQuery("CREATE TABLE structures (id INT PRIMARY KEY, smiles VARCHAR(200), name VARCHAR(40), weight DOUBLE)");
                provider.ExecuteNonQuery("CREATE VIEW light_structures AS SELECT name, weight FROM structures WHERE weight < 50");
                foreach (object[] row in new[] { new object[] { 1, "CCO", "ethanol", 46.07 }, new object[] { 2, "c1ccccc1", "benzene", 78.11 }, new object[] { 3, "CC(=O)O", "acetic acid", 60.05 } })
                {
                    IDbCommand insert = provider.Connection.CreateCommand();
                    insert.CommandText = "INSERT INTO structures (id, smiles, name, weight) VALUES (@id, @smiles, @name, @weight)";
                    string[] names = { "@id", "@smiles", "@name", "@weight" };
                    for (int i = 0; i < names.Length; i++)
                    {
                        IDbDataParameter parameter = insert.CreateParameter();
                        parameter.ParameterName = names[i];
                        parameter.Value = row[i];
                        insert.Parameters.Add(parameter);
                    }
                    insert.ExecuteNonQuery();
                }
            }
            finally
            {
                provider.CloseConnection();
            }
        }

        /// <summary>
        /// What the program that loads 001 hands in: MySQL data and schema providers.
        /// </summary>
        private sealed class MySQLProviders : IAdoNetDataProviderFactory, ISchemaProviderFactory
        {
            public IAdoNetDataProvider CreateAdoNetDataProvider(IConnectionInfo connectionInfo)
            {
                throw new NotSupportedException("MySQL has only the provider with connection");
            }

            public IAdoNetDataProviderWithConnection CreateAdoNetDataProviderWithConnection(IConnectionInfo connectionInfo)
            {
                return new MySQLDataProviderWithConnection(connectionInfo);
            }

            public ISchemaProvider CreateSchemaProvider(ConnectionInfoDatabasePair cidp)
            {
                return new MySQLSchemaProvider(cidp.Database) { DataProvider = CreateAdoNetDataProviderWithConnection(cidp.ConnectionInfo) };
            }
        }

        /// <summary>
        /// The schema model's connection store: here the connection comes from the XML file above.
        /// </summary>
        private sealed class NoStoredConnections : IAggregateConnectionInfoProvider
        {
            public Dictionary<string, IConnectionInfoProvider> ConnectionInfoProvidersByKey { get; } = new Dictionary<string, IConnectionInfoProvider>();

            public Dictionary<string, List<IConnectionInfo>> ConnectionInfoByKey { get; } = new Dictionary<string, List<IConnectionInfo>>();

            public void Load()
            {
            }

            public void Save()
            {
            }
        }
    }
}
