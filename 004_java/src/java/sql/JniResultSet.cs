/*
 * A .NET proxy for a Java JDBC result set reached over JNI. Every member builds no logic of its
 * own: it hands its own reflection info from MethodInfo.GetCurrentMethod(), plus its arguments, to
 * the inherited CallMethod<T> or CallVoidMethod, and returns whatever that yields as T. The class
 * declares no fields, so cursor position, pending row updates, warnings and the closed flag all
 * live in the wrapped Java object. Callers keep the usual JDBC order: move the cursor with next,
 * first or absolute before reading a column, and check wasNull immediately after a getter whose
 * primitive result cannot show SQL NULL.
 */
using System;
using System.Reflection;
using java.util;
using java.net;
using java.math;
using java.io;

namespace java.sql{
	/// <summary>
	/// Implements the ResultSet, AutoCloseable and Wrapper contracts purely by forwarding. Because
	/// every member is virtual, a subclass can override a single call, such as a getter that needs
	/// its result re-wrapped, without touching the rest.
	/// </summary>
	public class JniResultSet : java.lang.Object, ResultSet, java.lang.AutoCloseable, Wrapper
	{
		#region Constructors

		/// <summary>
		/// The two internal constructors pin the interface type to ResultSet, matching GetBaseType
		/// below. The first passes no Java reference; the second adopts an existing JNI reference,
		/// such as one returned from a statement call.
		/// </summary>
		protected internal JniResultSet() : base(MethodInfo.GetCurrentMethod(), typeof(ResultSet))
		{
		}

		protected internal JniResultSet(java.JNI.JNIObjRef javaObject) : base(MethodInfo.GetCurrentMethod(), typeof(ResultSet), javaObject)
		{
		}

		/// <summary>
		/// The protected constructors forward their arguments to the base unchanged, so subclasses
		/// can choose the Java class by name, by signature, by .NET type or by an existing
		/// reference.
		/// </summary>
		protected JniResultSet(string javaClassName) : base(javaClassName)
		{
		}

		protected JniResultSet(MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		protected JniResultSet(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
		{
		}

		protected JniResultSet(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
		{
		}

		protected JniResultSet(MethodBase methodBase, java.JNI.JNIObjRef javaObject) : base(methodBase, javaObject)
		{
		}

		protected JniResultSet(Type dotnetType, java.JNI.JNIObjRef javaObject) : base(dotnetType, javaObject)
		{
		}

		protected JniResultSet(string javaClassName, java.JNI.JNIObjRef javaObject) : base(javaClassName, javaObject)
		{
		}

		protected JniResultSet(MethodBase methodBase, Type interfaceType) : base(methodBase, interfaceType)
		{
		}

		protected JniResultSet(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject)
		{
		}
		#endregion
        /// <summary>
        /// Reports ResultSet as the base type, the same type the internal constructors pass to the
        /// base.
        /// </summary>
        protected override Type GetBaseType()
        {
            return typeof(ResultSet);
        }
		/// <summary>
		/// These hold the same numbers as the JDBC ResultSet constants, so a value read back from
		/// Java compares directly: getFetchDirection() returning 1001 equals FETCH_REVERSE.
		/// </summary>
		public const int FETCH_FORWARD = 1000;
		public const int FETCH_REVERSE = 1001;
		public const int FETCH_UNKNOWN = 1002;
		/// <summary>
		/// Scrollability codes, as returned by getType. A result of 1003 (TYPE_FORWARD_ONLY) means
		/// only next moves the cursor; absolute, previous and the other jumps are for the two
		/// scroll types.
		/// </summary>
		public const int TYPE_FORWARD_ONLY = 1003;
		public const int TYPE_SCROLL_INSENSITIVE = 1004;
		public const int TYPE_SCROLL_SENSITIVE = 1005;
		/// <summary>
		/// Concurrency codes returned by getConcurrency; the update and row-changing calls below
		/// are meant for a set reporting 1008 (CONCUR_UPDATABLE).
		/// </summary>
		public const int CONCUR_READ_ONLY = 1007;
		public const int CONCUR_UPDATABLE = 1008;
		/// <summary>
		/// Holdability codes returned by getHoldability; note that they are 1 and 2, not in the
		/// 1000 range of the other codes.
		/// </summary>
		public const int HOLD_CURSORS_OVER_COMMIT = 1;
		public const int CLOSE_CURSORS_AT_COMMIT = 2;
		/// <summary>
		/// Maps a column label to its JDBC column index, which starts at 1, so the first column
		/// yields 1 and the index overloads below take that number.
		/// </summary>
		public virtual int findColumn(string columnLabel)
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Returns false when the set has no rows, and then no column can be read.
		/// </summary>
		public virtual bool first()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual Blob getBlob(int columnIndex)
		{
			// The Java return value is re-wrapped as a JniBlob around the same Java reference. The
			// caller therefore gets a Blob wrapper instead of a bare java.lang.Object; a SQL NULL
			// stays null.
			java.lang.Object result = CallMethod<java.lang.Object>(MethodInfo.GetCurrentMethod(), columnIndex);
			return result == null ? null : new JniBlob(result.JavaObject);
		}

		/// <summary>
		/// Same re-wrapping as the index overload above, only looking the column up by label.
		/// </summary>
		public virtual Blob getBlob(string columnLabel)
		{
			java.lang.Object result = CallMethod<java.lang.Object>(MethodInfo.GetCurrentMethod(), columnLabel);
			return result == null ? null : new JniBlob(result.JavaObject);
		}

		/// <summary>
		/// A primitive result cannot carry SQL NULL; under JDBC a NULL column reads as false here,
		/// and wasNull tells the two apart.
		/// </summary>
		public virtual bool getBoolean(int columnIndex)
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual bool getBoolean(string columnLabel)
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual byte getByte(int columnIndex)
		{
			return CallMethod<Byte>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual byte getByte(string columnLabel)
		{
			return CallMethod<Byte>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Name lookup searches the enclosing java.sql namespace before the using imports, so Date,
		/// Time and Array bind to types declared in java.sql ahead of java.util.Date or
		/// System.Array.
		/// </summary>
		public virtual Date getDate(int columnIndex)
		{
			return CallMethod<Date>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Date getDate(string columnLabel)
		{
			return CallMethod<Date>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual double getDouble(int columnIndex)
		{
			return CallMethod<Double>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual double getDouble(string columnLabel)
		{
			return CallMethod<Double>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual float getFloat(int columnIndex)
		{
			return CallMethod<Single>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual float getFloat(string columnLabel)
		{
			return CallMethod<Single>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// For a NULL column JDBC gives 0, so a row holding 0 and a row holding NULL look alike
		/// until wasNull is called right afterwards.
		/// </summary>
		public virtual int getInt(int columnIndex)
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual int getInt(string columnLabel)
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual long getLong(int columnIndex)
		{
			return CallMethod<Int64>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual long getLong(string columnLabel)
		{
			return CallMethod<Int64>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Asks the base call for the concrete JniResultSetMetaData wrapper, which is then returned
		/// through the ResultSetMetaData interface.
		/// </summary>
		public virtual ResultSetMetaData getMetaData()
		{
			return CallMethod<JniResultSetMetaData>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// The single-argument getObject overloads request a java.lang.Object wrapper, whereas the
		/// overloads taking a Class or type map request a plain object.
		/// </summary>
		public virtual object getObject(string columnLabel)
		{
            return CallMethod<java.lang.Object>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual object getObject(int columnIndex)
		{
            return CallMethod<java.lang.Object>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual short getShort(int columnIndex)
		{
			return CallMethod<Int16>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual short getShort(string columnLabel)
		{
			return CallMethod<Int16>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Reference-typed getters return null for SQL NULL, so no wasNull check is needed for
		/// them.
		/// </summary>
		public virtual string getString(int columnIndex)
		{
			return CallMethod<String>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual string getString(string columnLabel)
		{
			return CallMethod<String>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// The cursor starts before the first row, so next must run once before any getter. It
		/// returns false past the last row, which ends the usual read loop.
		/// </summary>
		public virtual bool next()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Releases the Java-side result set; afterwards isClosed reports true and further getters
		/// fail in Java rather than in this class.
		/// </summary>
		public virtual void close()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Row numbers start at 1, and a negative number counts back from the end: absolute(-1)
		/// moves to the last row, absolute(0) moves before the first. Returns whether the cursor
		/// landed on a row.
		/// </summary>
		public virtual bool absolute(int row)
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), row);
		}

		public virtual void afterLast()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual void beforeFirst()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Undoes pending updates on the current row; it has no effect once updateRow has run.
		/// </summary>
		public virtual void cancelRowUpdates()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual void clearWarnings()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Deletes the current row from both the set and the database.
		/// </summary>
		public virtual void deleteRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Returns the column as the Array type in scope here; the index and label overloads differ
		/// only in how the column is found.
		/// </summary>
		public virtual Array getArray(int columnIndex)
		{
			return CallMethod<Array>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Array getArray(string columnLabel)
		{
			return CallMethod<Array>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual InputStream getAsciiStream(int columnIndex)
		{
			return CallMethod<InputStream>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual InputStream getAsciiStream(string columnLabel)
		{
			return CallMethod<InputStream>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual BigDecimal getBigDecimal(int columnIndex)
		{
			return CallMethod<BigDecimal>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual BigDecimal getBigDecimal(string columnLabel)
		{
			return CallMethod<BigDecimal>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual InputStream getBinaryStream(int columnIndex)
		{
			return CallMethod<InputStream>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual InputStream getBinaryStream(string columnLabel)
		{
			return CallMethod<InputStream>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Returns the column's raw bytes as a .NET byte array for the caller to use directly.
		/// </summary>
		public virtual byte[] getBytes(int columnIndex)
		{
			return CallMethod<byte[]>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual byte[] getBytes(string columnLabel)
		{
			return CallMethod<byte[]>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual Reader getCharacterStream(int columnIndex)
		{
			return CallMethod<Reader>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Reader getCharacterStream(string columnLabel)
		{
			return CallMethod<Reader>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual Clob getClob(int columnIndex)
		{
			return CallMethod<Clob>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Clob getClob(string columnLabel)
		{
			return CallMethod<Clob>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual int getConcurrency()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual string getCursorName()
		{
			return CallMethod<String>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// The Calendar supplies the time zone used to build the date when the column stores none;
		/// the Time and Timestamp overloads with cal below take it the same way.
		/// </summary>
		public virtual Date getDate(int columnIndex, Calendar cal)
		{
			return CallMethod<Date>(MethodInfo.GetCurrentMethod(), columnIndex, cal);
		}

		public virtual Date getDate(string columnLabel, Calendar cal)
		{
			return CallMethod<Date>(MethodInfo.GetCurrentMethod(), columnLabel, cal);
		}

		/// <summary>
		/// Yields one of FETCH_FORWARD, FETCH_REVERSE or FETCH_UNKNOWN (1000 to 1002).
		/// </summary>
		public virtual int getFetchDirection()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// The fetch size is only a hint for how many rows Java pulls per round trip; 0 leaves the
		/// choice to the driver.
		/// </summary>
		public virtual int getFetchSize()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Yields HOLD_CURSORS_OVER_COMMIT (1) or CLOSE_CURSORS_AT_COMMIT (2).
		/// </summary>
		public virtual int getHoldability()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual Reader getNCharacterStream(int columnIndex)
		{
			return CallMethod<Reader>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Reader getNCharacterStream(string columnLabel)
		{
			return CallMethod<Reader>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual NClob getNClob(int columnIndex)
		{
			return CallMethod<NClob>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual NClob getNClob(string columnLabel)
		{
			return CallMethod<NClob>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual string getNString(int columnIndex)
		{
			return CallMethod<String>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual string getNString(string columnLabel)
		{
			return CallMethod<String>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// The Class argument names the Java type to convert the column to; the overloads taking a
		/// Map instead supply SQL type names mapped to classes.
		/// </summary>
		public virtual object getObject(int columnIndex, java.lang.Class type)
		{
			return CallMethod<object>(MethodInfo.GetCurrentMethod(), columnIndex, type);
		}

		public virtual object getObject(int columnIndex, Map<string, java.lang.Class> map)
		{			
            return CallMethod<object>(MethodInfo.GetCurrentMethod(), columnIndex, map);
		}

		public virtual object getObject(string columnLabel, java.lang.Class type)
		{
            return CallMethod<object>(MethodInfo.GetCurrentMethod(), columnLabel, type);
		}

		public virtual object getObject(string columnLabel, Map<string, java.lang.Class> map)
		{
			return CallMethod<object>(MethodInfo.GetCurrentMethod(), columnLabel, map);
		}

		public virtual Ref getRef(int columnIndex)
		{
			return CallMethod<Ref>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Ref getRef(string columnLabel)
		{
			return CallMethod<Ref>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Current row number starting at 1; 0 means no current row, as before the first or after
		/// the last row.
		/// </summary>
		public virtual int getRow()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual RowId getRowId(int columnIndex)
		{
			return CallMethod<RowId>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual RowId getRowId(string columnLabel)
		{
			return CallMethod<RowId>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual SQLXML getSQLXML(int columnIndex)
		{
			return CallMethod<SQLXML>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual SQLXML getSQLXML(string columnLabel)
		{
			return CallMethod<SQLXML>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Returns the statement that produced this set, wrapped as Statement by the base call.
		/// </summary>
		public virtual Statement getStatement()
		{
			return CallMethod<Statement>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual Time getTime(int columnIndex)
		{
			return CallMethod<Time>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Time getTime(int columnIndex, Calendar cal)
		{
			return CallMethod<Time>(MethodInfo.GetCurrentMethod(), columnIndex, cal);
		}

		public virtual Time getTime(string columnLabel)
		{
			return CallMethod<Time>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual Time getTime(string columnLabel, Calendar cal)
		{
			return CallMethod<Time>(MethodInfo.GetCurrentMethod(), columnLabel, cal);
		}

		public virtual Timestamp getTimestamp(int columnIndex)
		{
			return CallMethod<Timestamp>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual Timestamp getTimestamp(int columnIndex, Calendar cal)
		{
			return CallMethod<Timestamp>(MethodInfo.GetCurrentMethod(), columnIndex, cal);
		}

		public virtual Timestamp getTimestamp(string columnLabel)
		{
			return CallMethod<Timestamp>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		public virtual Timestamp getTimestamp(string columnLabel, Calendar cal)
		{
			return CallMethod<Timestamp>(MethodInfo.GetCurrentMethod(), columnLabel, cal);
		}

		/// <summary>
		/// Yields one of TYPE_FORWARD_ONLY, TYPE_SCROLL_INSENSITIVE or TYPE_SCROLL_SENSITIVE (1003
		/// to 1005).
		/// </summary>
		[CLSCompliant(false)]
		public virtual int getType()
		{
			return CallMethod<Int32>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual URL getURL(int columnIndex)
		{
			return CallMethod<URL>(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual URL getURL(string columnLabel)
		{
			return CallMethod<URL>(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// Warnings build up on the Java object until clearWarnings runs; null means there are
		/// none.
		/// </summary>
		public virtual SQLWarning getWarnings()
		{
			return CallMethod<SQLWarning>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Writes the insert row; only valid while the cursor is on it after moveToInsertRow.
		/// </summary>
		public virtual void insertRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Both position tests return false for an empty set, since an empty set has neither a
		/// before-first nor an after-last position.
		/// </summary>
		public virtual bool isAfterLast()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool isBeforeFirst()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool isClosed()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool isFirst()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool isLast()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Returns false when the set is empty; on a forward-only set the Java side rejects this
		/// move.
		/// </summary>
		public virtual bool last()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual void moveToCurrentRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Switches to the insert row, a staging row separate from the cursor. The sequence is
		/// moveToInsertRow, then update calls, then insertRow, then moveToCurrentRow to return to
		/// the remembered position.
		/// </summary>
		public virtual void moveToInsertRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Counterpart of next on scrollable sets; it returns false once the cursor moves before
		/// the first row.
		/// </summary>
		public virtual bool previous()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Re-reads the current row from the database, dropping any update calls not yet written by
		/// updateRow.
		/// </summary>
		public virtual void refreshRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Moves by an offset from the current row: relative(2) from row 3 goes to row 5,
		/// relative(-1) goes back one, and relative(0) stays put. Returns whether a row is current
		/// afterwards.
		/// </summary>
		public virtual bool relative(int rows)
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), rows);
		}

		/// <summary>
		/// Whether a delete, insert or update on the current row is visible as such depends on the
		/// Java driver; these calls only report its answer.
		/// </summary>
		public virtual bool rowDeleted()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool rowInserted()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual bool rowUpdated()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Takes one of the FETCH_ constants above as a hint for the order in which rows will be
		/// read.
		/// </summary>
		public virtual void setFetchDirection(int direction)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), direction);
		}

		public virtual void setFetchSize(int rows)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), rows);
		}

		/// <summary>
		/// Update calls change only the current row (or the insert row) in the Java set; nothing
		/// reaches the database until updateRow or insertRow runs.
		/// </summary>
		public virtual void updateArray(int columnIndex, Array x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateArray(string columnLabel, Array x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateAsciiStream(int columnIndex, InputStream x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		/// <summary>
		/// The int and long length overloads forward identical arguments; which Java overload runs
		/// is set by the parameter types carried in the current method, so passing 10 picks this
		/// int one and 10L the long one.
		/// </summary>
		public virtual void updateAsciiStream(int columnIndex, InputStream x, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateAsciiStream(int columnIndex, InputStream x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateAsciiStream(string columnLabel, InputStream x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateAsciiStream(string columnLabel, InputStream x, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x, length);
		}

		public virtual void updateAsciiStream(string columnLabel, InputStream x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x, length);
		}

		public virtual void updateBigDecimal(int columnIndex, BigDecimal x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateBigDecimal(string columnLabel, BigDecimal x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateBinaryStream(int columnIndex, InputStream x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateBinaryStream(int columnIndex, InputStream x, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateBinaryStream(int columnIndex, InputStream x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateBinaryStream(string columnLabel, InputStream x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateBinaryStream(string columnLabel, InputStream x, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x, length);
		}

		public virtual void updateBinaryStream(string columnLabel, InputStream x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x, length);
		}

		/// <summary>
		/// Three forms exist for each large-object column: a ready Blob, a stream read to its end,
		/// or a stream plus a byte count to read.
		/// </summary>
		public virtual void updateBlob(int columnIndex, Blob x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateBlob(int columnIndex, InputStream inputStream)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, inputStream);
		}

		public virtual void updateBlob(int columnIndex, InputStream inputStream, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, inputStream, length);
		}

		public virtual void updateBlob(string columnLabel, Blob x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateBlob(string columnLabel, InputStream inputStream)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, inputStream);
		}

		public virtual void updateBlob(string columnLabel, InputStream inputStream, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, inputStream, length);
		}

		public virtual void updateBoolean(int columnIndex, bool x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateBoolean(string columnLabel, bool x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateByte(int columnIndex, byte x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateByte(string columnLabel, byte x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateBytes(int columnIndex, byte[] x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateBytes(string columnLabel, byte[] x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateCharacterStream(int columnIndex, Reader x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateCharacterStream(int columnIndex, Reader x, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateCharacterStream(int columnIndex, Reader x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateCharacterStream(string columnLabel, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader);
		}

		public virtual void updateCharacterStream(string columnLabel, Reader reader, int length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader, length);
		}

		public virtual void updateCharacterStream(string columnLabel, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader, length);
		}

		public virtual void updateClob(int columnIndex, Clob x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateClob(int columnIndex, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, reader);
		}

		public virtual void updateClob(int columnIndex, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, reader, length);
		}

		public virtual void updateClob(string columnLabel, Clob x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateClob(string columnLabel, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader);
		}

		public virtual void updateClob(string columnLabel, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader, length);
		}

		public virtual void updateDate(int columnIndex, Date x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateDate(string columnLabel, Date x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateDouble(int columnIndex, double x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateDouble(string columnLabel, double x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateFloat(int columnIndex, float x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateFloat(string columnLabel, float x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateInt(int columnIndex, int x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateInt(string columnLabel, int x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateLong(int columnIndex, long x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateLong(string columnLabel, long x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateNCharacterStream(int columnIndex, Reader x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateNCharacterStream(int columnIndex, Reader x, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, length);
		}

		public virtual void updateNCharacterStream(string columnLabel, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader);
		}

		public virtual void updateNCharacterStream(string columnLabel, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader, length);
		}

		public virtual void updateNClob(int columnIndex, NClob nClob)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, nClob);
		}

		public virtual void updateNClob(int columnIndex, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, reader);
		}

		public virtual void updateNClob(int columnIndex, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, reader, length);
		}

		public virtual void updateNClob(string columnLabel, NClob nClob)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, nClob);
		}

		public virtual void updateNClob(string columnLabel, Reader reader)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader);
		}

		public virtual void updateNClob(string columnLabel, Reader reader, long length)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, reader, length);
		}

		public virtual void updateNString(int columnIndex, string nString)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, nString);
		}

		public virtual void updateNString(string columnLabel, string nString)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, nString);
		}

		/// <summary>
		/// Sets the column to SQL NULL, the write-side counterpart of wasNull.
		/// </summary>
		public virtual void updateNull(int columnIndex)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex);
		}

		public virtual void updateNull(string columnLabel)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel);
		}

		/// <summary>
		/// The value is passed through as a plain object; how it converts for Java is left to the
		/// base call.
		/// </summary>
		public virtual void updateObject(int columnIndex, object x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		/// <summary>
		/// scaleOrLength means digits after the decimal point for decimal values, or the length for
		/// stream and reader values.
		/// </summary>
		public virtual void updateObject(int columnIndex, object x, int scaleOrLength)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x, scaleOrLength);
		}

		public virtual void updateObject(string columnLabel, object x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateObject(string columnLabel, object x, int scaleOrLength)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x, scaleOrLength);
		}

		public virtual void updateRef(int columnIndex, Ref x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateRef(string columnLabel, Ref x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		/// <summary>
		/// Writes all pending update calls on the current row to the database; cancelRowUpdates
		/// before this call discards them instead.
		/// </summary>
		public virtual void updateRow()
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		public virtual void updateRowId(int columnIndex, RowId x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateRowId(string columnLabel, RowId x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateShort(int columnIndex, short x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateShort(string columnLabel, short x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateSQLXML(int columnIndex, SQLXML xmlObject)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, xmlObject);
		}

		public virtual void updateSQLXML(string columnLabel, SQLXML xmlObject)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, xmlObject);
		}

		public virtual void updateString(int columnIndex, string x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateString(string columnLabel, string x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateTime(int columnIndex, Time x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateTime(string columnLabel, Time x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		public virtual void updateTimestamp(int columnIndex, Timestamp x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnIndex, x);
		}

		public virtual void updateTimestamp(string columnLabel, Timestamp x)
		{
			CallVoidMethod(MethodInfo.GetCurrentMethod(), columnLabel, x);
		}

		/// <summary>
		/// Refers only to the most recent getter call: after getInt returns 0, a true here means
		/// the column held SQL NULL rather than 0.
		/// </summary>
		public virtual bool wasNull()
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), new Object[] { });
		}

		/// <summary>
		/// Asks the Java object whether it implements or wraps the given interface class; a true
		/// result means unwrap with the same class should succeed.
		/// </summary>
		public virtual bool isWrapperFor(java.lang.Class iface)
		{
			return CallMethod<Boolean>(MethodInfo.GetCurrentMethod(), iface);
		}

		/// <summary>
		/// Returns the Java object's unwrapped instance for the given interface class, as a plain
		/// object the caller casts.
		/// </summary>
		public virtual object unwrap(java.lang.Class iface)
		{
			return CallMethod<Object>(MethodInfo.GetCurrentMethod(), iface);
		}
	}
}
