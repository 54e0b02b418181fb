using System;
using java.Helper;
using java.sql;
using Xunit;

namespace Java.Tests
{
    /// <summary>
    /// JDBC through the Java drivers (Debian's MariaDB and PostgreSQL jars) against the servers on this
    /// machine that .ci/databases starts; EVTARIX_DB_HOST, EVTARIX_DB_NAME, EVTARIX_DB_USER and
    /// EVTARIX_DB_PASSWORD point elsewhere.
    /// </summary>
    public class JdbcTests
    {
        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        private static Connection Connect(java.sql.Driver driver, string scheme, int port)
        {
            var info = new java.util.Properties();
            info.put(new java.lang.String("user"), new java.lang.String(Setting("EVTARIX_DB_USER", "evtarix")));
            info.put(new java.lang.String("password"), new java.lang.String(Setting("EVTARIX_DB_PASSWORD", "evtarix-test")));
            string url = $"jdbc:{scheme}://{Setting("EVTARIX_DB_HOST", "localhost")}:{port}/{Setting("EVTARIX_DB_NAME", "evtarix_test")}";
            return driver is org.mariadb.jdbc.Driver mariadb ? mariadb.connect(url, info) : ((org.postgresql.Driver)driver).connect(url, info);
        }

        [Theory]
        [InlineData("mariadb", 3306, "BLOB")]
        [InlineData("postgresql", 5432, "BYTEA")]
        public void RowsWrittenThroughAPreparedStatementAreReadBack(string scheme, int port, string blobType)
        {
            java.sql.Driver driver = scheme == "mariadb" ? new org.mariadb.jdbc.Driver() : new org.postgresql.Driver();
            var connection = (JniConnection)Connect(driver, scheme, port);
            try
            {
                ((JniPreparedStatement)connection.prepareStatement("DROP TABLE IF EXISTS jdbc_job")).executeUpdate();
                ((JniPreparedStatement)connection.prepareStatement(
                    $"CREATE TABLE jdbc_job (name VARCHAR(40), weight DOUBLE PRECISION, made DATE, mol {blobType})")).executeUpdate();
                var insert = (JniPreparedStatement)connection.prepareStatement("INSERT INTO jdbc_job VALUES (?, ?, ?, ?)");
                insert.setString(1, "ethanol");
                insert.setDouble(2, 46.07);
                insert.setDate(3, new java.sql.Date(new DateTime(2024, 5, 17).Subtract(new DateTime(1970, 1, 1)).Ticks / TimeSpan.TicksPerMillisecond));
                insert.setBytes(4, new byte[] { 67, 67, 79 });
                Assert.Equal(1, insert.executeUpdate());
                Assert.Null(insert.getResultSet());

                var select = (JniPreparedStatement)connection.prepareStatement(
                    "SELECT name, weight, made, mol FROM jdbc_job WHERE weight > ?", ResultSetAdapter.TYPE_SCROLL_INSENSITIVE, ResultSetAdapter.CONCUR_READ_ONLY);
                select.setDouble(1, 40.0);
                var rows = (JniResultSet)select.executeQuery();
                Assert.True(rows.last());
                Assert.Equal(1, rows.getRow());
                Assert.True(rows.first());
                Assert.Equal("ethanol", rows.getString("name"));
                Assert.Equal(46.07, rows.getDouble(2));
                Assert.Equal("2024-05-17", rows.getDate(3).ToString());
                Assert.Equal(new byte[] { 67, 67, 79 }, rows.getBytes(4));
                if (scheme == "mariadb")
                {
                    // PostgreSQL's Blob and Clob stand for large objects, not for BYTEA and text columns.
                    Assert.Equal(new byte[] { 67, 67, 79 }, ((JniBlob)rows.getBlob(4)).ConvertToByteArray());
                    Assert.Equal(new byte[] { 67, 67, 79 }, java.lang.TypeExtensions.ConvertToNetType(rows.getBlob(4)));
                    var nothing = (JniResultSet)((JniPreparedStatement)connection.prepareStatement("SELECT NULL")).executeQuery();
                    Assert.True(nothing.next());
                    Assert.Null(nothing.getBlob(1));
                    Assert.Equal("ethanol", ((JniClob)rows.getClob(1)).ClobToString());
                }
                rows.close();
            }
            finally
            {
                connection.close();
            }
        }

        [Theory]
        [InlineData("mariadb", 3306)]
        [InlineData("postgresql", 5432)]
        public void ABadStatementRaisesSQLException(string scheme, int port)
        {
            java.sql.Driver driver = scheme == "mariadb" ? new org.mariadb.jdbc.Driver() : new org.postgresql.Driver();
            var connection = (JniConnection)Connect(driver, scheme, port);
            try
            {
                var statement = (JniPreparedStatement)connection.prepareStatement("SELECT * FROM no_such_table");
                var ex = Assert.ThrowsAny<SQLException>(() => statement.executeQuery());
                Assert.Contains("no_such_table", ex.Message);
            }
            finally
            {
                connection.close();
            }
        }
    }
}
