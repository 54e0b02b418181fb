using System.Collections.Generic;
using System.Data;

namespace EvtaRix.NET.Base.Data
{
	public static class ExtensionMethods
	{
		/// <summary>
		/// This method returns with the <see cref="IDataRecord"/> objects which can be read from
		/// the <see cref="IDataReader"/> object. The caller doesn't have to call <see cref="System.IDisposable.Dispose"/>
		/// on the parameter after the execution of this method.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object from which we read
		/// the <see cref="IDataRecord"/> objects.</param>
		/// <returns>An enumerator on the <see cref="IDataRecord"/> objects.</returns>
		public static IEnumerable<IDataRecord> GetDataRecords(this IDataReader reader)
		{
			// The same reader instance is yielded for every row, so a caller that keeps a record
			// sees it move on with each Read.
			try
			{
				while (reader.Read())
				{
					yield return reader;
				}
			}
			finally
			{
				// Dispose runs when enumeration ends, is stopped early or throws.
				reader.Dispose();
			}
		}

		/// <summary>
		/// This method returns with the <see cref="INameDataRecord"/> objects which can be read from
		/// the <see cref="ICustomDataReader"/> object. The caller doesn't have to call 
		/// <see cref="System.IDisposable.Dispose"/> on the parameter after the execution of this method.
		/// </summary>
		/// <param name="reader">The <see cref="ICustomDataReader"/> object from which we read
		/// the <see cref="INameDataRecord"/> objects.</param>
		/// <returns>An enumerator on the <see cref="INameDataRecord"/> objects.</returns>
		public static IEnumerable<INameDataRecord> GetNameDataRecords(this ICustomDataReader reader)
		{
			try
			{
				while (reader.Read())
				{
					yield return reader;
				}
			}
			finally
			{
				// As above, the reader is disposed however the enumeration ends.
				reader.Dispose();
			}
		}

		/// <summary>
		/// Adds a row to the specified table.
		/// </summary>
		/// <param name="table">The table that hold the specified values.</param>
		/// <param name="values">The values for the columns. Postcondition: The number of values in the
		/// row and in the <paramref name="values"/> array must be equal.</param>
		public static void AddNewRow(this DataTable table, object[] values)
		{
			// Setting ItemArray throws if values holds more items than the table has columns.
			var dataRow = table.NewRow();
			dataRow.ItemArray = values;
			table.Rows.Add(dataRow);
		}

        /// <summary>
        /// Runs the action only when source is of type T; a null or mismatched source is ignored
        /// without any error.
        /// </summary>
        public static void TryExecute<T>(this object source, System.Action<T> action) where T : class
        {
            var castObject = source as T;
            if (castObject != null)
            {
                action(castObject);
            }
        }
	}
}
