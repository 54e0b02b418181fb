namespace EvtaRix.NET.Base.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Wraps a data reader and adds reads by column name; disposing it disposes the reader.
    /// </summary>
    public class CustomDataReader : ICustomDataReader
    {
        private readonly IDataReader _reader;

        public CustomDataReader(IDataReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");
            _reader = reader;
        }

        #region IDataReader

        public int Depth { get { return _reader.Depth; } }
        public bool IsClosed { get { return _reader.IsClosed; } }
        public int RecordsAffected { get { return _reader.RecordsAffected; } }
        public int FieldCount { get { return _reader.FieldCount; } }
        public object this[int i] { get { return _reader[i]; } }
        public object this[string name] { get { return _reader[name]; } }
        public void Close() { _reader.Close(); }
        public DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }
        public bool NextResult() { return _reader.NextResult(); }
        public bool Read() { return _reader.Read(); }
        public void Dispose() { _reader.Dispose(); }
        public bool GetBoolean(int i) { return _reader.GetBoolean(i); }
        public byte GetByte(int i) { return _reader.GetByte(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return _reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public char GetChar(int i) { return _reader.GetChar(i); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return _reader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public IDataReader GetData(int i) { return _reader.GetData(i); }
        public string GetDataTypeName(int i) { return _reader.GetDataTypeName(i); }
        public DateTime GetDateTime(int i) { return _reader.GetDateTime(i); }
        public decimal GetDecimal(int i) { return _reader.GetDecimal(i); }
        public double GetDouble(int i) { return _reader.GetDouble(i); }
        public Type GetFieldType(int i) { return _reader.GetFieldType(i); }
        public float GetFloat(int i) { return _reader.GetFloat(i); }
        public Guid GetGuid(int i) { return _reader.GetGuid(i); }
        public short GetInt16(int i) { return _reader.GetInt16(i); }
        public int GetInt32(int i) { return _reader.GetInt32(i); }
        public long GetInt64(int i) { return _reader.GetInt64(i); }
        public string GetName(int i) { return _reader.GetName(i); }
        public int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public string GetString(int i) { return _reader.GetString(i); }
        public object GetValue(int i) { return _reader.GetValue(i); }
        public int GetValues(object[] values) { return _reader.GetValues(values); }
        public bool IsDBNull(int i) { return _reader.IsDBNull(i); }

        #endregion

        #region INameDataRecord

        public bool GetBoolean(string name) { return GetBoolean(GetOrdinal(name)); }
        public byte GetByte(string name) { return GetByte(GetOrdinal(name)); }
        public long GetBytes(string name, long fieldOffset, byte[] buffer, int bufferOffset, int length) { return GetBytes(GetOrdinal(name), fieldOffset, buffer, bufferOffset, length); }
        public char GetChar(string name) { return GetChar(GetOrdinal(name)); }
        public long GetChars(string name, long fieldOffset, char[] buffer, int bufferOffset, int length) { return GetChars(GetOrdinal(name), fieldOffset, buffer, bufferOffset, length); }
        public IDataReader GetData(string name) { return GetData(GetOrdinal(name)); }
        public string GetDataTypeName(string name) { return GetDataTypeName(GetOrdinal(name)); }
        public DateTime GetDateTime(string name) { return GetDateTime(GetOrdinal(name)); }
        public decimal GetDecimal(string name) { return GetDecimal(GetOrdinal(name)); }
        public double GetDouble(string name) { return GetDouble(GetOrdinal(name)); }
        public Type GetFieldType(string name) { return GetFieldType(GetOrdinal(name)); }
        public float GetFloat(string name) { return GetFloat(GetOrdinal(name)); }
        public Guid GetGuid(string name) { return GetGuid(GetOrdinal(name)); }
        public short GetInt16(string name) { return GetInt16(GetOrdinal(name)); }
        public int GetInt32(string name) { return GetInt32(GetOrdinal(name)); }
        public long GetInt64(string name) { return GetInt64(GetOrdinal(name)); }
        public string GetString(string name) { return GetString(GetOrdinal(name)); }
        public object GetValue(string name) { return GetValue(GetOrdinal(name)); }
        public bool IsDBNull(string name) { return IsDBNull(GetOrdinal(name)); }
        public int? GetNullableInt32(int i) { return IsDBNull(i) ? (int?)null : GetInt32(i); }
        public int? GetNullableInt32(string name) { return GetNullableInt32(GetOrdinal(name)); }

        #endregion
    }
}
