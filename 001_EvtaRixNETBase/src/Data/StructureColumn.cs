/*
 * Holds a structure column's name and value type. Index is assigned later from the column's
 * position in its source table.
 */
using System;

namespace EvtaRix.NET.Base.Data
{
	/// <summary>
	/// Wrapper class for structure columns.
	/// </summary>
	public class StructureColumn
	{
		public StructureColumn(string columnName, Type columnType)
		{
			ColumnName = columnName;
			ColumnType = columnType;
		}

		public string ColumnName { get; set; }

		public Type ColumnType { get; set; }

		public int Index { get; set; }

		public string MoleculeStringFormat { get; set; }
	}
}
