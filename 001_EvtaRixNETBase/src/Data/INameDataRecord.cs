using System;
using System.Linq;
using System.Data;
namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a wrapper around <see cref="IDataReader" />.
    /// </summary>
    public interface INameDataRecord
    {
        /// <summary>
        /// Gets the value of the specified column as a Boolean (by column name).
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <returns>The value of the specified column.</returns>
        Boolean GetBoolean(String name);

        /// <summary>
        /// Gets the 8-bit unsigned integer (byte) value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The 8-bit unsigned integer value of the specified column.</returns>
        Byte GetByte(String name);

        /// <summary>
        /// Reads a stream of bytes from the specified column, starting at location indicated by dataIndex, into the buffer, starting at the location indicated by bufferIndex.
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <param name="fieldOffset">Fieldoffset to start reading from.</param>
        /// <param name="buffer">Buffer to store data in.</param>
        /// <param name="bufferOffset">Offset to write data from.</param>
        /// <param name="length">Maximum number of bytes to read.</param>
        /// <returns>The actual number of bytes read.</returns>
        Int64 GetBytes(String name, Int64 fieldOffset, Byte[] buffer, Int32 bufferOffset, Int32 length);

        /// <summary>
        /// Gets the character value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The character value of the specified column.</returns>
        Char GetChar(String name);

        /// <summary>
        /// Reads a stream of characters from the specified column, starting at location indicated by dataIndex, into the buffer, starting at the location indicated by bufferIndex.
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <param name="fieldOffset">The index within the field from which to start the read operation.</param>
        /// <param name="buffer">The buffer into which to read the stream of bytes.</param>
        /// <param name="bufferOffset">The index for buffer to start the read operation.</param>
        /// <param name="length">The number of bytes to read.</param>
        /// <returns>The actual number of bytes read.</returns>
        Int64 GetChars(String name, Int64 fieldOffset, Char[] buffer, Int32 bufferOffset, Int32 length);

        /// <summary>
        /// Returns an <see cref="IDataReader" /> for the column (by name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The <see cref="IDataReader" /> for the column.</returns>
        IDataReader GetData(String name);

        /// <summary>
        /// Gets the data type information for the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The data type information for the specified column.</returns>
        String GetDataTypeName(String name);

        /// <summary>
        /// Gets the date and time data value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The date and time data value of the specified column.</returns>
        DateTime GetDateTime(String name);

        /// <summary>
        /// Gets the numeric value of the specified column as a Decimal (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The numeric value of the specified column.</returns>
        Decimal GetDecimal(String name);

        /// <summary>
        /// Gets the double-precision floating point number of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The double-precision floating point number value of the specified column.</returns>
        Double GetDouble(String name);

        /// <summary>
        /// Gets the Type that is the data type of the column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The Type that is the data type of the column.</returns>
        Type GetFieldType(String name);

        /// <summary>
        /// Gets the single-precision floating point number of the specified  column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The single-precision floating point number value of the specified column.</returns>
        Single GetFloat(String name);

        /// <summary>
        /// Gets the GUID value of the specified field (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The GUID value of the specified field.</returns>
        Guid GetGuid(String name);

        /// <summary>
        /// Gets the 16-bit signed integer value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The 16-bit signed integer value of the specified column.</returns>
        Int16 GetInt16(String name);

        /// <summary>
        /// Gets the 32-bit signed integer value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The 32-bit signed integer value of the specified column.</returns>
        Int32 GetInt32(String name);

        /// <summary>
        /// Gets the 64-bit signed integer value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The 64-bit signed integer value of the specified column.</returns>
        Int64 GetInt64(String name);

        /// <summary>
        /// Gets the string value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The string value of the specified column.</returns>
        String GetString(String name);

        /// <summary>
        /// Gets a value of the specified column (by column name).
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>The value of the specified column.</returns>
        Object GetValue(String name);

        /// <summary>
        /// Determines whether the specified column is set to null (by column name).
        /// </summary>
        /// <param name="name">Name of the column to check.</param>
        /// <returns>True if specified column is set to null, false otherwise.</returns>
        Boolean IsDBNull(String name);
        #region Null value retrievals

        /// <summary>
        /// Reads the column by zero-based ordinal. The Int32? return lets a database NULL come back
        /// as null instead of forcing a separate IsDBNull check before GetInt32. Callers that need
        /// a plain int must handle the null case themselves. Unlike the other getters in this
        /// interface, which take a column name, this overload takes an ordinal. Keep it consistent
        /// with the wrapped IDataReader's column order.
        /// </summary>
        Int32? GetNullableInt32(Int32 i);

        /// <summary>
        /// This is the name-based counterpart of the ordinal overload above, matching the rest of
        /// this interface. It should treat NULL the same way, so the two overloads give the same
        /// result for the same column. Name lookup depends on the column names the wrapped reader
        /// reports.
        /// </summary>
        Int32? GetNullableInt32(String name);
        #endregion

    }
}
