/*
 * Exposes a Java JDBC prepared statement to .NET code. Every member except GetBaseType passes
 * MethodBase.GetCurrentMethod(), which identifies that exact overload, to CallMethod or
 * CallVoidMethod along with the caller's arguments. Results typed as the ResultSet and Connection
 * interfaces come back as java.lang.Object and are rewrapped by their JavaObject reference in
 * JniResultSet or JniConnection; other results are requested already typed. In the usual order of
 * use, parameters are bound with the set methods, then an execute method runs, results are read
 * through getResultSet, getUpdateCount and getMoreResults, and close comes last.
 */
using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace java.sql
{
    /// <summary>
    /// Declares no fields, so all statement state, such as bound parameters, the batch and open
    /// results, lives in the Java object held by the base class.
    /// </summary>
    public class JniPreparedStatement : java.lang.Object, PreparedStatement
    {
        /// <summary>
        /// Unlike the protected constructors below, this passes typeof(PreparedStatement) along
        /// with its own MethodBase, which tags the instance with the interface it stands for.
        /// </summary>
        protected internal JniPreparedStatement() : base(MethodBase.GetCurrentMethod(), typeof(PreparedStatement)) { }

        /// <summary>
        /// Wraps a Java object reference that already exists and tags it with the PreparedStatement
        /// interface type, like the constructor above.
        /// </summary>
        protected internal JniPreparedStatement(JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), typeof(PreparedStatement), javaObject) { }

        /// <summary>
        /// The protected constructors from here on hand their arguments to the matching base
        /// constructor unchanged, leaving the class name, signature or interface type to the
        /// subclass that calls them.
        /// </summary>
        protected JniPreparedStatement(string javaClassName) : base(javaClassName) { }

        protected JniPreparedStatement(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected JniPreparedStatement(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        protected JniPreparedStatement(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected JniPreparedStatement(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }

        protected JniPreparedStatement(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        protected JniPreparedStatement(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected JniPreparedStatement(MethodBase methodBase, Type interfaceType) : base(methodBase, interfaceType) { }

        protected JniPreparedStatement(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }

        /// <summary>
        /// Returns the same interface type that the two internal constructors pass to the base, so
        /// both agree on PreparedStatement.
        /// </summary>
        protected override Type GetBaseType()
        {
            return typeof(PreparedStatement);
        }


        /// <summary>
        /// Runs the prepared SQL with the parameters bound so far. Under JDBC, true means the first
        /// result is a result set to read with getResultSet, and false means it is an update count
        /// or there is no result.
        /// </summary>
        public virtual bool execute()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The Java result is not kept as a plain java.lang.Object; its JavaObject reference is
        /// wrapped in a new JniResultSet so callers get the ResultSet interface.
        /// </summary>
        public virtual ResultSet executeQuery()
        {
            return new JniResultSet(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// Returns the JDBC row count for an insert, update or delete, or 0 for statements that
        /// return nothing.
        /// </summary>
        public virtual int executeUpdate()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Parameter indexes count from 1, as in JDBC, so the first placeholder in the SQL is index
        /// 1.
        /// </summary>
        public virtual void setObject(int parameterIndex, object x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        /// <summary>
        /// targetSqlType takes a constant such as Types.VARCHAR (12), which tells the driver how to
        /// send x.
        /// </summary>
        public virtual void setObject(int parameterIndex, object x, int targetSqlType)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, targetSqlType);
        }

        public virtual void setBlob(int parameterIndex, Blob x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setString(int parameterIndex, string x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        /// <summary>
        /// Adds a complete SQL text to the batch. This differs from the parameterless addBatch
        /// further down, which queues the currently bound parameter set.
        /// </summary>
        public virtual void addBatch(string sql)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), sql);
        }

        /// <summary>
        /// Asks the Java side to stop a statement that is running, and may be called from another
        /// thread than the one that is executing.
        /// </summary>
        public virtual void cancel()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void clearBatch()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void clearWarnings()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Releases the Java statement. Under JDBC this also closes any result set it currently has
        /// open.
        /// </summary>
        public virtual void close()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Under JDBC, the statement closes itself once every result set it produced has been
        /// closed.
        /// </summary>
        public virtual void closeOnCompletion()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual bool execute(string sql)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), sql);
        }

        public virtual bool execute(string sql, int autoGeneratedKeys)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), sql, autoGeneratedKeys);
        }

        public virtual bool execute(string sql, int[] columnIndexes)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), sql, columnIndexes);
        }

        public virtual bool execute(string sql, string[] columnNames)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), sql, columnNames);
        }

        /// <summary>
        /// Returns one JDBC update count per batched command, in the order they were added.
        /// </summary>
        public virtual int[] executeBatch()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        public virtual ResultSet executeQuery(string sql)
        {
            return new JniResultSet(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), sql).JavaObject);
        }

        public virtual int executeUpdate(string sql)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), sql);
        }

        public virtual int executeUpdate(string sql, int autoGeneratedKeys)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), sql, autoGeneratedKeys);
        }

        public virtual int executeUpdate(string sql, int[] columnIndexes)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), sql, columnIndexes);
        }

        public virtual int executeUpdate(string sql, string[] columnNames)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), sql, columnNames);
        }

        /// <summary>
        /// Wraps the returned Java connection reference in a new JniConnection.
        /// </summary>
        public virtual Connection getConnection()
        {
            return new JniConnection(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual int getFetchDirection()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getFetchSize()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Wraps the Java result set of generated keys, which holds one row per inserted row that
        /// produced keys.
        /// </summary>
        public virtual ResultSet getGeneratedKeys()
        {
            return new JniResultSet(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual int getMaxFieldSize()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMaxRows()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Moves on to the next result. It returns true when that result is a result set and false
        /// when it is an update count or there are no more results.
        /// </summary>
        public virtual bool getMoreResults()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// current is a JDBC Statement constant that says what happens to the result set that is
        /// open now: close it, keep it, or close all.
        /// </summary>
        public virtual bool getMoreResults(int current)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), current);
        }

        public virtual int getQueryTimeout()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// A null from Java, which means the current result is an update count or there are no more
        /// results, stays null. Otherwise the reference is wrapped in a JniResultSet.
        /// </summary>
        public virtual ResultSet getResultSet()
        {
            java.lang.Object result = CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod());
            return result == null ? null : new JniResultSet(result.JavaObject);
        }

        public virtual int getResultSetConcurrency()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getResultSetHoldability()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getResultSetType()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Under JDBC this is -1 when the current result is a result set or there are no more
        /// results. That is how a loop over getMoreResults tells it has reached the end.
        /// </summary>
        public virtual int getUpdateCount()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual SQLWarning getWarnings()
        {
            // Unlike the ResultSet getters, this asks CallMethod for SQLWarning directly, with no
            // wrapper built here.
            return CallMethod<SQLWarning>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isClosed()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isCloseOnCompletion()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isPoolable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isWrapperFor(java.lang.Class iface)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), iface);
        }

        public virtual void setCursorName(string name)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), name);
        }

        public virtual void setEscapeProcessing(bool enable)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), enable);
        }

        public virtual void setFetchDirection(int direction)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), direction);
        }

        /// <summary>
        /// Under JDBC the fetch size is only a hint to the driver, and 0 lets the driver choose.
        /// </summary>
        public virtual void setFetchSize(int rows)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), rows);
        }

        public virtual void setMaxFieldSize(int max)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), max);
        }

        /// <summary>
        /// Under JDBC, 0 means no limit on rows; extra rows are dropped silently.
        /// </summary>
        public virtual void setMaxRows(int max)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), max);
        }

        public virtual void setPoolable(bool poolable)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), poolable);
        }

        /// <summary>
        /// Under JDBC the timeout is in seconds, and 0 means no limit.
        /// </summary>
        public virtual void setQueryTimeout(int seconds)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), seconds);
        }

        /// <summary>
        /// Returns a plain object, so callers must cast it to the interface they asked for in
        /// iface.
        /// </summary>
        public virtual object unwrap(Class iface)
        {
            return CallMethod<object>(MethodBase.GetCurrentMethod(), iface);
        }

        /// <summary>
        /// Queues the current parameter values as one entry in the batch. The parameters stay
        /// bound, so only the values that change need to be set again for the next entry.
        /// </summary>
        public virtual void addBatch()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual void clearParameters()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual ResultSetMetaData getMetaData()
        {
            // Describes the columns the query would return. The result is requested as
            // ResultSetMetaData directly, not wrapped.
            return CallMethod<ResultSetMetaData>(MethodBase.GetCurrentMethod());
        }

        public virtual ParameterMetaData getParameterMetaData()
        {
            return CallMethod<ParameterMetaData>(MethodBase.GetCurrentMethod());
        }

        public virtual void setArray(int parameterIndex, Array x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setAsciiStream(int parameterIndex, java.io.InputStream x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        /// <summary>
        /// The int and long length overloads are separate C# methods, so each passes its own
        /// MethodBase, and the type of length chooses which one is called.
        /// </summary>
        public virtual void setAsciiStream(int parameterIndex, java.io.InputStream x, int length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, length);
        }

        public virtual void setAsciiStream(int parameterIndex, java.io.InputStream x, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, length);
        }

        public virtual void setBigDecimal(int parameterIndex, java.math.BigDecimal x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x, int length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, length);
        }

        public virtual void setBinaryStream(int parameterIndex, java.io.InputStream x, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, length);
        }

        public virtual void setBlob(int parameterIndex, java.io.InputStream inputStream)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, inputStream);
        }

        public virtual void setBlob(int parameterIndex, java.io.InputStream inputStream, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, inputStream, length);
        }

        public virtual void setBoolean(int parameterIndex, bool x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        /// <summary>
        /// The value goes to the Java side as given. Note that a C# byte is unsigned (0 to 255).
        /// </summary>
        public virtual void setByte(int parameterIndex, byte x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setBytes(int parameterIndex, byte[] x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setCharacterStream(int parameterIndex, java.io.Reader reader)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader);
        }

        public virtual void setCharacterStream(int parameterIndex, java.io.Reader reader, int length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader, length);
        }

        public virtual void setCharacterStream(int parameterIndex, java.io.Reader reader, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader, length);
        }

        public virtual void setClob(int parameterIndex, Clob x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setClob(int parameterIndex, java.io.Reader reader)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader);
        }

        public virtual void setClob(int parameterIndex, java.io.Reader reader, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader, length);
        }

        public virtual void setDate(int parameterIndex, Date x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setDate(int parameterIndex, Date x, java.util.Calendar cal)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, cal);
        }

        public virtual void setDouble(int parameterIndex, double x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setFloat(int parameterIndex, float x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setInt(int parameterIndex, int x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setLong(int parameterIndex, long x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setNCharacterStream(int parameterIndex, java.io.Reader value)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, value);
        }

        public virtual void setNCharacterStream(int parameterIndex, java.io.Reader value, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, value, length);
        }

        public virtual void setNClob(int parameterIndex, NClob value)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, value);
        }

        public virtual void setNClob(int parameterIndex, java.io.Reader reader)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader);
        }

        public virtual void setNClob(int parameterIndex, java.io.Reader reader, long length)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, reader, length);
        }

        public virtual void setNString(int parameterIndex, string value)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, value);
        }

        /// <summary>
        /// sqlType is a Types constant, for example Types.INTEGER (4), which tells the driver the
        /// column type of the null being bound.
        /// </summary>
        public virtual void setNull(int parameterIndex, int sqlType)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, sqlType);
        }

        /// <summary>
        /// typeName names a user-defined or REF type for drivers that need it. Under JDBC it is
        /// ignored for other types.
        /// </summary>
        public virtual void setNull(int parameterIndex, int sqlType, string typeName)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, sqlType, typeName);
        }

        /// <summary>
        /// Unlike the other setObject overloads, x is typed as java.lang.Object here. scaleOrLength
        /// gives the digits after the decimal point for numeric types or the length for stream and
        /// reader values.
        /// </summary>
        public virtual void setObject(int parameterIndex, java.lang.Object x, int targetSqlType, int scaleOrLength)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, targetSqlType, scaleOrLength);
        }

        public virtual void setRef(int parameterIndex, Ref x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setRowId(int parameterIndex, RowId x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setShort(int parameterIndex, short x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setSQLXML(int parameterIndex, SQLXML xmlObject)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, xmlObject);
        }

        public virtual void setTime(int parameterIndex, Time x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        public virtual void setTime(int parameterIndex, Time x, java.util.Calendar cal)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, cal);
        }

        public virtual void setTimestamp(int parameterIndex, Timestamp x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }

        /// <summary>
        /// cal supplies the time zone the driver uses to build the SQL value, instead of the
        /// default zone of the JVM.
        /// </summary>
        public virtual void setTimestamp(int parameterIndex, Timestamp x, java.util.Calendar cal)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x, cal);
        }

        /// <summary>
        /// Binds a java.net.URL as a DATALINK value under JDBC.
        /// </summary>
        public virtual void setURL(int parameterIndex, java.net.URL x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), parameterIndex, x);
        }
    }
}
