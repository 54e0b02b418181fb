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
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;
using Xunit;

namespace Base.Tests;

/// <summary>
/// 001's MySQL jobs against the MariaDB that .ci/databases starts on this machine (EVTARIX_DB_HOST,
/// EVTARIX_DB_NAME, EVTARIX_DB_USER and EVTARIX_DB_PASSWORD point elsewhere).
/// </summary>
public class Base001DatabaseTests
{
    private static MySQLConnectionInfo Connection(string password)
    {
        return new MySQLConnectionInfo("test", Environment.GetEnvironmentVariable("EVTARIX_DB_USER") ?? "evtarix", password)
        {
            HostName = Environment.GetEnvironmentVariable("EVTARIX_DB_HOST") ?? "localhost",
            Port = 3306,
            Database = Environment.GetEnvironmentVariable("EVTARIX_DB_NAME") ?? "evtarix_test"
        };
    }

    private readonly MySQLConnectionInfo connection = Connection(Environment.GetEnvironmentVariable("EVTARIX_DB_PASSWORD") ?? "evtarix-test");
    private readonly HandedInProviders providers = new HandedInProviders();

    public Base001DatabaseTests()
    {
        var provider = new MySQLDataProviderWithConnection(connection);
        provider.OpenConnectionIfClosed();
        provider.ExecuteNonQuery("DROP VIEW IF EXISTS search_job_names");
        provider.ExecuteNonQuery("DROP TABLE IF EXISTS search_job");
        provider.ExecuteNonQuery("CREATE TABLE search_job (id INT PRIMARY KEY, smiles TEXT, name VARCHAR(40))");
        provider.ExecuteNonQuery("CREATE VIEW search_job_names AS SELECT name FROM search_job");
        foreach (var (id, smiles, name) in new[] { (1, "CCO", "ethanol"), (2, "OCCO", "glycol"), (3, "CO", "ethanol") })
        {
            IDbCommand insert = provider.Connection.CreateCommand();
            insert.CommandText = "INSERT INTO search_job VALUES (@id, @smiles, @name)";
            foreach (var (parameterName, value) in new (string, object)[] { ("@id", id), ("@smiles", smiles), ("@name", name) })
            {
                IDbDataParameter parameter = insert.CreateParameter();
                parameter.ParameterName = parameterName;
                parameter.Value = value;
                insert.Parameters.Add(parameter);
            }
            insert.ExecuteNonQuery();
        }
        provider.CloseConnection();
    }

    [Fact]
    public void SchemaDiscoveryFindsTablesViewsAndColumns()
    {
        var pair = new ConnectionInfoDatabasePair(connection);
        new DatabaseSchemaModel(providers, providers).FillSchema(pair);

        ITable table = pair.Database.Tables["search_job"];
        Assert.Equal(new[] { "id", "smiles", "name" }, table.Columns.Keys);
        Assert.True(table.Columns["name"].IsString);
        Assert.True(table.Columns["smiles"].IsClob);
        Assert.Same(table, table.Columns["id"].Table);
        Assert.Equal(new[] { "name" }, pair.Database.Views["search_job_names"].Columns.Keys);
        Assert.False(pair.Database.Tables.ContainsKey("search_job_names"));
    }

    [Fact]
    public void SearchThroughTheModelFindsTheRowsOfTheValue()
    {
        var schemaModel = new DatabaseSchemaModel(providers, providers);
        var pair = new ConnectionInfoDatabasePair(connection);
        schemaModel.FillSchema(pair);
        schemaModel.DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair = pair;
        schemaModel.DatabaseSchemaModelSelection.SelectedTable = pair.Database.Tables["search_job"];
        schemaModel.SelectedColumns.Add(pair.Database.Tables["search_job"].Columns["smiles"]);
        schemaModel.SelectedColumns.Add(pair.Database.Tables["search_job"].Columns["id"]);
        var method = new DatabaseSearchMethod(providers);
        var model = new SearchModel(schemaModel, new IStructureSearchMethod[] { method });
        model.SelectStructureSearchMethod(DatabaseSearchMethod.DatabaseSearchMethodName);
        model.FilterQueryModel.QueryItems.Add(new QueryItem { LogicalOperator = "AND", Table = "search_job", Column = "name", Operator = "=", Value = "ethanol" });

        ISearchSession session = method.CreateSearchSession(model);
        session.SetSearchModel(model);
        session.CancellableProgressWriter = new NullCancellableProgressWriter();
        session.Execute();
        IStructureRecordEnumerator records = session.GetResults().Single();
        records.StructureColumns = new[] { new StructureColumn("smiles", typeof(string)) };

        Assert.Equal(2, session.LastResultCount);
        // The selected columns come in the table's order.
        Assert.Equal(new[] { "id", "smiles" }, records.GetColumnNames());
        Assert.Equal(new[] { "CCO", "CO" }, records.GetRecords().Select(record => record.BaseStructure.MoleculeString).ToArray());
        session.Provider.CloseConnection();

        // A database error reaches the caller.
        session.Provider.OpenConnectionIfClosed();
        session.Provider.ExecuteNonQuery("DROP TABLE search_job");
        session.Provider.CloseConnection();
        Assert.ThrowsAny<System.Data.Common.DbException>(() => session.Execute());
        Assert.ThrowsAny<System.Data.Common.DbException>(() => session.GetResults());
    }

    [Fact]
    public void ConnectionKeptInXmlComesBackWithItsPasswordEncrypted()
    {
        var store = new MySQLXmlDocumentConnectionInfoProvider(new Encryptor { SecretKey = "evtarix!", InitializationVector = new byte[8] });
        connection.SavePassword = connection.EncryptPassword = true;
        var document = new XmlDocument();
        store.SaveSpecificConnectionInfo(document, document.AppendChild(document.CreateElement("Connections")), connection);
        var reloaded = new List<IConnectionInfo>();
        store.FillSpecificConnectionInfo(document, reloaded);

        Assert.DoesNotContain(connection.Password, document.OuterXml);
        var result = Assert.IsType<MySQLConnectionInfo>(reloaded.Single());
        Assert.Equal((connection.HostName, connection.Port, connection.Database, connection.Username, connection.Password),
            (result.HostName, result.Port, result.Database, result.Username, result.Password));
    }

    [Fact]
    public void AWrongPasswordIsReportedAsTheConnectionNotOpening()
    {
        var pair = new ConnectionInfoDatabasePair(Connection("not-the-password"));

        var ex = Assert.Throws<OpenDatabaseConnectionEldetorException>(() => new DatabaseSchemaModel(providers, providers).FillSchema(pair));
        Assert.Contains("Access denied", ex.InnerException.Message);
    }

    /// <summary>
    /// What the program that loads 001 hands in: the MySQL providers and an empty connection store.
    /// </summary>
    private sealed class HandedInProviders : IAdoNetDataProviderFactory, ISchemaProviderFactory, IAggregateConnectionInfoProvider
    {
        public IAdoNetDataProvider CreateAdoNetDataProvider(IConnectionInfo connectionInfo) => throw new NotSupportedException();

        public IAdoNetDataProviderWithConnection CreateAdoNetDataProviderWithConnection(IConnectionInfo connectionInfo) => new MySQLDataProviderWithConnection(connectionInfo);

        public ISchemaProvider CreateSchemaProvider(ConnectionInfoDatabasePair cidp) => new MySQLSchemaProvider { DataProvider = CreateAdoNetDataProviderWithConnection(cidp.ConnectionInfo) };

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
