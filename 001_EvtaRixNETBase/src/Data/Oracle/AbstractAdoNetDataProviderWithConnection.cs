/*
 * Keeps one ADO.NET connection and runs SQL text against it. Subclasses supply three things: the
 * connection (through a constructor, the Connection setter or SetConnectionInfo), the command
 * factory in DataProviderFactory, and the driver-specific way to bind the "query_structure"
 * parameter as CLOB, VARCHAR or BLOB. Every execute method follows the same steps: it creates a
 * command from DataProviderFactory, attaches the shared connection, sets text mode and the SQL,
 * binds query_structure where needed, and executes. No execute method opens or closes the
 * connection, so callers call OpenConnectionIfClosed first and CloseConnection afterwards.
 * DataProviderFactory must be set before any execute call, because every command comes from its
 * CreateCommand.
 */
using System;
using System.Data;
using System.Data.Common;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.Data.Oracle.Sql;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;

namespace EvtaRix.NET.Base.Data.Oracle
{
    /// <summary>
    /// Base for ADO.NET providers (Oracle and MySQL) that hold one connection; T builds SQL text
    /// and must have a parameterless constructor because one instance is created per provider.
    /// </summary>
    public abstract class AbstractAdoNetDataProviderWithConnection<T> : IAdoNetDataProviderWithConnection
        where T : ISqlBuilder, new()
    {
        /// <summary>
        /// Created once per instance by the parameterless constructor, which the connection
        /// constructor chains to, and exposed through SqlBuilder.
        /// </summary>
        private readonly T sqlBuilder;
        /// <summary>
        /// Shared by every command this provider creates. It stays null after the parameterless
        /// constructor until Connection or SetConnectionInfo assigns it.
        /// </summary>
        private IDbConnection _connection;

        public AbstractAdoNetDataProviderWithConnection()
        {
            sqlBuilder = new T();
        }

        /// <summary>
        /// Chaining to this() creates the SQL builder first. A null connection is then rejected
        /// with ArgumentNullException.
        /// </summary>
        public AbstractAdoNetDataProviderWithConnection(IDbConnection connection)
            : this()
        {
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }
            _connection = connection;
        }

        public abstract bool AcceptsConnectionInfo(IConnectionInfo connectionInfo);
        public abstract void SetConnectionInfo(IConnectionInfo connectionInfo);
        /// <summary>
        /// True only when a connection is set and its State is exactly Open. Closed, Broken or
        /// Connecting all report false.
        /// </summary>
        public bool Connected
        {
            get { return _connection != null && _connection.State == ConnectionState.Open; }
        }

        protected abstract void AddQueryStructureParameterAsBlob(IDbCommand cmd, string parameterName, Object blob);
        protected abstract void AddQueryStructureParameterAsClob(IDbCommand cmd, string parameterName, Object clob);
        protected abstract void AddQueryStructureParameterAsVarchar(IDbCommand cmd, string parameterName, Object value);
        public abstract Object PrepareClob(IDbCommand cmd, string clob, string parameterName);

        public IAdoNetFactory DataProviderFactory { get; set; }

        public IDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        /// <summary>
        /// Calls Open only when State is Closed; any other state returns true untouched. Every
        /// exception, including the one raised when no connection is set, is wrapped in
        /// OpenDatabaseConnectionEldetorException. So the method either returns true or throws; it
        /// never returns false.
        /// </summary>
        public bool OpenConnectionIfClosed()
        {
            try
            {
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new OpenDatabaseConnectionEldetorException(ex);
            }
        }

        /// <summary>
        /// Calls Close only when State is Open. Any exception, including the one raised when no
        /// connection is set, is swallowed, and the method returns false.
        /// </summary>
        public bool CloseConnection()
        {
            try
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the statement on the shared connection, which must already be open. The
        /// affected-row count is discarded.
        /// </summary>
        public void ExecuteNonQuery(string sql)
        {
            try
            {

                IDbCommand cmd = PrepareTextCommand(sql);

                cmd.ExecuteNonQuery();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the commands in array order on the shared connection. Dispatch compares exact
        /// runtime types, so a subclass of either command class, or any other ISqlCommand, is
        /// skipped without error. A reader command's result is stored back into its
        /// CustomDataReader property, so callers read results from the array after the call.
        /// </summary>
        public void ExecuteSqlCommands(ISqlCommand[] sqlCommands)
        {
            foreach (ISqlCommand sqlCommand in sqlCommands)
            {
                if (sqlCommand.GetType().Equals(typeof(NonQuerySqlCommand)))
                    ExecuteNonQuery(sqlCommand.SqlText);
                if (sqlCommand.GetType().Equals(typeof(CustomDataReaderSqlCommand)))
                {
                    CustomDataReaderSqlCommand readerCommand = (CustomDataReaderSqlCommand)sqlCommand;
                    readerCommand.CustomDataReader = ExecuteCustomReaderWithClobParameter(readerCommand.SqlText, readerCommand.ClobParameter);
                }
            }
        }

        /// <summary>
        /// Shared by ExecuteNonQuery and ExecuteScalar. It rejects null SQL and returns a text
        /// command bound to the current connection, which may be null here because this method does
        /// not check it.
        /// </summary>
        private IDbCommand PrepareTextCommand(string sql)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            cmd.Connection = _connection;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;

            return cmd;
        }

        public TScalar ExecuteScalar<TScalar>(string sql)
        {
            try
            {
                IDbCommand cmd = PrepareTextCommand(sql);
                // CommandTimeout is in seconds, so scalar queries get 10 seconds. The other
                // methods keep the driver's default timeout.
                cmd.CommandTimeout = 10; 
                // This is an unboxing cast with no conversion, so the value must already be
                // exactly TScalar. For example, a boxed decimal cast to int throws
                // InvalidCastException. A null result from an empty query fails for non-nullable
                // value types.
                return (TScalar)cmd.ExecuteScalar();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        public virtual ISqlBuilder SqlBuilder
        {
            get
            {
                return sqlBuilder;
            }
        }

        /// <summary>
        /// Checks the SQL and the connection before a command is created. The returned reader is
        /// open on the shared connection and must be disposed by the caller. No CommandBehavior is
        /// passed, so closing the reader leaves the connection open.
        /// </summary>
        public IDataReader ExecuteReader(string sql)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            if (_connection == null)
            {
                throw new InvalidOperationException("connection is null");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;

                return cmd.ExecuteReader();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query path as ExecuteReader, with the result wrapped in CustomDataReader.
        /// </summary>
        public ICustomDataReader ExecuteCustomReader(string sql)
        {
            return new CustomDataReader(ExecuteReader(sql));
        }

        /// <summary>
        /// Binds clobParameter under the fixed name "query_structure" through the subclass's CLOB
        /// method, so the SQL must use that bind name. The string is passed as is; how it becomes a
        /// CLOB depends on the subclass.
        /// </summary>
        public ICustomDataReader ExecuteCustomReaderWithClobParameter(string sql, string clobParameter)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            if (_connection == null)
            {
                throw new InvalidOperationException("connection is null");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                AddQueryStructureParameterAsClob(cmd, "query_structure", clobParameter); //clob

                return new CustomDataReader(cmd.ExecuteReader());
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as ExecuteReader(string), plus a CLOB-bound query_structure. Which object types are
        /// accepted is decided by the subclass's AddQueryStructureParameterAsClob.
        /// </summary>
        public IDataReader ExecuteReader(string sql, object queryStructure)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            if (_connection == null)
            {
                throw new InvalidOperationException("connection is null");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                AddQueryStructureParameterAsClob(cmd, "query_structure", queryStructure); //clob
                return cmd.ExecuteReader();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same as the CLOB variant, except query_structure is bound through the subclass's VARCHAR
        /// method.
        /// </summary>
        public IDataReader ExecuteReaderWithQueryStructureParameterAsVarchar(string sql, object queryStructure)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            if (_connection == null)
            {
                throw new InvalidOperationException("connection is null");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                AddQueryStructureParameterAsVarchar(cmd, "query_structure", queryStructure);
                return cmd.ExecuteReader();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The transaction is attached before the connection, so the query runs inside the caller's
        /// transaction, which must belong to the shared connection. A null transaction runs the
        /// query outside any transaction.
        /// </summary>
        public IDataReader ExecuteReaderWithQueryStructureParameterAsClob(string sql, object queryStructure, IDbTransaction tran)
        {
            if (sql == null)
            {
                throw new ArgumentNullException("sql");
            }
            if (_connection == null)
            {
                throw new InvalidOperationException("connection is null");
            }
            IDbCommand cmd = DataProviderFactory.CreateCommand();
            try
            {
                cmd.Transaction = tran;
                cmd.Connection = this.Connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                AddQueryStructureParameterAsClob(cmd, "query_structure", queryStructure);
                return cmd.ExecuteReader();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs a command built by the caller. Only its Connection is overwritten; text, type,
        /// parameters and transaction are kept as the caller set them.
        /// </summary>
        public IDataReader ExecuteReader(IDbCommand cmd)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {
                cmd.Connection = this.Connection;

                return cmd.ExecuteReader();
            }
            catch (DbException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the whole result of ExecuteReader(sql) into a new DataTable.
        /// </summary>
        public System.Data.DataTable ExecuteDataTable(string sql)
        {
            IDataReader reader = ExecuteReader(sql);

            var dt = new DataTable();
            dt.Load(reader);

            return dt;
        }

        /// <summary>
        /// The byte array goes through ExecuteReader(sql, object), so it is bound by the subclass's
        /// CLOB method.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, byte[] queryStructure)
        {
            IDataReader reader = ExecuteReader(sql, queryStructure);
            
            var dt = new DataTable();
            dt.Load(reader);

            return dt;
        }

        /// <summary>
        /// The bare catch rethrows the original exception with its stack trace unchanged.
        /// </summary>
        public DataTable ExecuteDataTableWithQueryStructureParameterAsClob(string sql, Object clobQueryStructure, IDbTransaction tran)
        {
            try
            {
                IDataReader reader = ExecuteReaderWithQueryStructureParameterAsClob(sql, clobQueryStructure, tran);

                var dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a VARCHAR-parameterised query fully into a new DataTable; failures propagate
        /// unchanged.
        /// </summary>
        public DataTable ExecuteDataTableWithQueryStructureParameterAsVarchar(string sql, Object queryStructure)
        {
            try
            {
                IDataReader reader = ExecuteReaderWithQueryStructureParameterAsVarchar(sql, queryStructure);

                var dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the shared connection, so the provider cannot run commands afterwards unless a
        /// new connection is assigned.
        /// </summary>
        public virtual void Dispose()
        {
            _connection.Dispose();

        }

        #endregion
    }

}
