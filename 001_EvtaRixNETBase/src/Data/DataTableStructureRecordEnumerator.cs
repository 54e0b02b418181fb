/*
 * Reads a DataTable row by row and yields one StructureRecord per row, holding the row's values
 * and the Structure objects parsed from its structure cells. SetStructureColumnIndexes has to run
 * before GetRecords or HasStructureColumn. It matches the inherited StructureColumns to table
 * positions by name and fills ZeroBasedStructureColumnIndexes, which both of those read. The
 * current field follows the row being yielded, and Maximum is the table's row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data
{
	public class DataTableStructureRecordEnumerator : ExtendedStructureRecordEnumerator
	{
		private int current;

		private readonly DataTable table;
		public DataTableStructureRecordEnumerator(DataTable table)
		{
            this.table = table.CheckNull("table");
		    ColumnCount = Table.Columns.Count;
		}

		public override int Current
		{
			get { return current; }
			protected set { current = value; }
		}

		public override int Maximum
		{
			get { return Table.Rows.Count; }
		}

		public override string[] GetColumnNames()
		{
            return Table.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
		}

		public override bool HasStructureColumn
		{
			get { return ZeroBasedStructureColumnIndexes.Length > 0; }
		}

		public override bool HasSelectedStructureColumn
		{
			get { return HasStructureColumn; }
		}

		public override bool HasDataColumn
		{
			// Data columns count as present when there is no structure column, or when the table
			// has more than one column. For example, a table whose only column is a structure
			// column gives false.
			get { return !HasStructureColumn || Table.Columns.Count > 1; }
		}

		public override bool HasSelectedDataColumn
		{
			get { return HasDataColumn; }
		}

		public override void SetStructureColumnIndexes()
		{
            var columnNameList = Table.Columns.Cast<DataColumn>().Select(dataColumn => dataColumn.ColumnName).ToList();
            // Matching uses case-sensitive List.IndexOf on the column names, so a structure column
            // whose name is not found gets Index -1.
            StructureColumns.ForEach(x => x.Index = columnNameList.IndexOf(x.ColumnName));
            ZeroBasedStructureColumnIndexes = StructureColumns.Select(x => x.Index).ToArray();
		}

		public DataTable Table
		{
			get { return table; }
		}

		public override IEnumerable<StructureRecord> GetRecords()
		{
			var readIndex = 0;

		    for (int i = 0; i < Table.Rows.Count; i++)
            {
                current = i;
                var record = new StructureRecord();
                // DataRow.ItemArray returns a new array, so the text written into Values by
                // SetStructuresOnRecord changes the record and not the table row.
                record.Values = Table.Rows[i].ItemArray;
                SetStructuresOnRecord(record);
                record.StructureValueIndexes = ZeroBasedStructureColumnIndexes;
                // readIndex equals i here, so the third row of a 10-row table gets
                // CurrentIndexWithOffset, Current and SuccessCount of 2 and an EstimatedNumber of
                // 10.
                record.CurrentIndexWithOffset = readIndex;
                record.Current = readIndex;
                record.EstimatedNumber = Maximum;
                record.SuccessCount = readIndex;
                readIndex++;
                yield return record;
		    }
		}

		private void SetStructuresOnRecord(StructureRecord record)
		{
            var structureList = new List<Structure>();

            foreach (var column in StructureColumns)
            {
                // DBNull cells and cells of other column types are skipped. Structures can
                // therefore hold fewer entries than StructureColumns, and their positions need not
                // line up with it.
                if (record.Values[column.Index] is DBNull)
                {
                    continue;
                }
                string structureText;
                if (column.ColumnType.Equals(typeof(string)))
                {
                    structureText = Convert.ToString(record.Values[column.Index]);
                }
                else if (column.ColumnType.Equals(typeof(byte[])))
                {
                    structureText = record.Values[column.Index].AsByteArrayToASCIIString();
                }
                else
                {
                    continue;
                }

                // A byte[] cell is replaced by its ASCII text, so Values holds the same string
                // that was parsed.
                record.Values[column.Index] = structureText;
                var structure = new Structure(structureText);
                structureList.Add(structure);
            }

            record.Structures = structureList.ToArray(); 
		}
	}
}
