using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace EvtaRix.NET.Base.Data
{
	/// <summary>
	/// This class represents a datatable that contains metadata about 
	/// structure and formula columns.
	/// </summary>
	public class MoleculeTable : DataTable
	{
		/// <summary>
		/// Keys are column names exactly as passed to AddStructureColumn; lookups in
		/// GetStructureColumns ignore case.
		/// </summary>
		private Dictionary<string, string> _columnStructureFormats = new Dictionary<string, string>();

		public DataColumn _IdentityColumn;

		/// <summary>
		/// Gets or sets This read-write indexed property holds pairs – a column's
		/// name and the expected structure format to be found in this column. 
		/// A reader fills this property to specify, which columns contain structures.
		/// They can be read from and written to.
		/// </summary>
		public Dictionary<string, string> ColumnStructureFormats
		{
			get { return _columnStructureFormats; }
		}

        private readonly List<DataRow> _SelectedRows = new List<DataRow>();

        public List<DataRow> SelectedRows
        {
            get { return _SelectedRows; }
        }

	    public ImportIDMappingMode IdMappingMode { get; set; }

        public DataColumn IdentityColumn
        {
            get
            {
                // A column that was removed, or that belongs to another table, is reported as null
                // instead of being returned.
                if (_IdentityColumn != null && !Equals(_IdentityColumn.Table, this))
                {
                    return null;
                }
                return _IdentityColumn;
            }

            // Both branches store the value, so a foreign column is kept; the getter filters it
            // out on read.
            set
            {
                if (value != null && Equals(value.Table, this))
                {
                    _IdentityColumn = value;
                }
                else
                {
                    _IdentityColumn = value;
                }
            }
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="MoleculeTable"/> class.
		/// </summary>
		public MoleculeTable()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoleculeTable"/> class.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		public MoleculeTable(string tableName)
			: base(tableName)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoleculeTable"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected MoleculeTable(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoleculeTable"/> class.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="tableNamespace">The table namespace.</param>
		public MoleculeTable(string tableName, string tableNamespace)
			: base(tableName, tableNamespace)
		{
		}

        // returns the column with StructureRecord type or null
        public DataColumn GetStructureObjectColumn()
        {
            // Returns the first column whose type is StructureRecord, or null when there is none.
            foreach (DataColumn col in this.Columns)
            {
                if (col.DataType == typeof(StructureRecord))
                {
                    return col;
                }
            }
            return null;
        }

		/// <summary>
		/// Adds the structure column.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="columnFormat">The column format.</param>
		public DataColumn AddStructureColumn(string columnName, string columnFormat)
        {
			var column = this.Columns.Add(columnName, typeof (string));

            // Dictionary.Add throws on a name that is already registered; by then the DataColumn
            // has been added to Columns.
            _columnStructureFormats.Add(columnName, columnFormat);

			return column;
        }

		/// <summary>
		/// Determines whether the specified column is a structure column.
		/// </summary>
		/// <param name="col">The column to check</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is a structure column; otherwise, <c>false</c>.
		/// </returns>
    	public bool IsStructureColumn(DataColumn col)
    	{
            return GetStructureColumns().Contains(col);
    	}

		/// <summary>
		/// Gets the structure columns.
		/// </summary>
		/// <returns>List of columns containing structure</returns>
        public List<DataColumn> GetStructureColumns()
        {
            // Column order follows the dictionary keys, not the table's column order, and a name
            // with no matching column is skipped.
            var retList = new List<DataColumn>();

            foreach (string iString in _columnStructureFormats.Keys)
            {
                foreach (DataColumn iCol in this.Columns)
                {
                    // Case-insensitive, so "Mol" in the formats matches the column "MOL".
                    if (string.Compare(iString, iCol.ColumnName,true) == 0)
                    {
                        if (!retList.Contains(iCol))
                        {
                            retList.Add(iCol);
                            // The break sits inside the duplicate check, so an already listed
                            // match lets the scan go on to a later column with the same name.
                            break;
                        }
                    }
                }
            }

            return retList;
        }

        private readonly Dictionary<DataColumn, string> _ColumnDisplayName = new Dictionary<DataColumn, string>();

	    /// <summary>
	    /// Null when no structure column exists; otherwise the first in GetStructureColumns order.
	    /// </summary>
	    public DataColumn FirstStructureColumn
	    {
            get
            {
                DataColumn[] structureColumns = GetStructureColumns().ToArray();
                if (structureColumns.Length > 0)
                {
                    return structureColumns[0];
                }

                return null;
            }
	    }

	    public void SetDisplayName(DataColumn col, string displayName)
        {
            if (col == null)
            {
                return;
            }

            // A null name is stored as well, and GetColumnDisplayName then returns null for that
            // column.
            _ColumnDisplayName[col] = displayName;
        }

        public string GetColumnDisplayName(DataColumn col)
	    {
	        if (col == null)
	        {
	            return string.Empty;
	        }

	        if (_ColumnDisplayName.ContainsKey(col))
	        {
	            return _ColumnDisplayName[col];
	        }

	        return col.ColumnName;
	    }

        public string GetColumnDisplayName(string columnName)
	    {
	        // Unknown names give an empty string rather than an exception.
	        int index = Columns.IndexOf(columnName);
	        if (index < 0)
	        {
	            return string.Empty;
	        }
	        return GetColumnDisplayName(Columns[index]);

	    }
	}   // class MoleculeTable
}
