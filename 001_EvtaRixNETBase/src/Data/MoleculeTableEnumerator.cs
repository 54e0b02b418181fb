/*
 * Yields the StructureRecord objects already stored in a MoleculeTable column whose DataType is
 * StructureRecord, one for each row in the table's SelectedRows. When the table has an identity
 * column and its first structure column is a different column, each record's structure is also
 * given an ID according to IdMappingMode. Column names are reported as the table's display names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data
{
	public class MoleculeTableEnumerator : AbstractStructureRecordEnumerator
	{
        private readonly MoleculeTable table;

		private int current;

		public MoleculeTableEnumerator(MoleculeTable table)
		{
            this.table = table.CheckNull("MoleculeTable cannot be null!");
            ColumnCount = this.table.Columns.Count;
		}

		public override string[] GetColumnNames()
		{
            // Display names come from SetDisplayName on the table; columns without one fall back
            // to their ColumnName.
            IEnumerable<string> columnNames = table.Columns.Cast<DataColumn>().Select(col => table.GetColumnDisplayName(col));

			return columnNames.ToArray();
		}

		public override int Current
		{
			get { return current; }
			protected set { current = value; }
		}
		public override int Maximum
		{
			get { return table.Rows.Count; }
		}
		public override bool HasStructureColumn
		{
			// This checks for the StructureRecord-typed object column, not for the columns
			// registered through AddStructureColumn.
			get { return (table.GetStructureObjectColumn() != null); }
		}

		public override bool HasSelectedStructureColumn
		{
			get { return HasStructureColumn; }
		}

		public override bool HasDataColumn
		{
			get { return !HasStructureColumn || table.Columns.Count > 1; }
		}

		public override bool HasSelectedDataColumn
		{
			get { return HasDataColumn; }
		}


        public override IEnumerable<StructureRecord> GetRecords() 
        {
            DataColumn colStructureObject = table.GetStructureObjectColumn();
            if (colStructureObject == null)
            {
                // Because GetRecords is an iterator, this exception is thrown when enumeration
                // starts, not when GetRecords is called.
                throw new Exception("StructureObjectColumn cannot be null");
            }

            var colID = table.IdentityColumn;
            var colStructure = table.FirstStructureColumn;

            bool bUseIdentityRefrence = UseIdentityReference(table);

            // Only rows placed in SelectedRows are returned, so an empty list yields nothing even
            // though Maximum counts every row.
            foreach (DataRow rw in table.SelectedRows)
            {
                // do not do row.ItemArray, can be large
                var rec = (StructureRecord) rw[colStructureObject];

                if(bUseIdentityRefrence)
                {
                    SetIdentityReference(colStructureObject, colID, colStructure, rw);
                }

                yield return rec;
            }

        }

        private void SetIdentityReference(DataColumn colStructureObject, DataColumn colID, DataColumn colStructure, DataRow rw)
        {
            // The offset is the identity column's position minus the structure column's. With the
            // ID at column 5 and the structure at column 2 it is 3; it is negative when the ID
            // column comes first.
            int iReferencedRelativeColumnIndex = table.Columns.IndexOf(colID) - table.Columns.IndexOf(colStructure);
            var record = rw[colStructureObject] as StructureRecord;

            switch (table.IdMappingMode)
            {
                case ImportIDMappingMode.False:
                    //nothing to set here
                    break;
                case ImportIDMappingMode.DirectValue:
                    SetDirectValue(rw, record);
                    break;
                case ImportIDMappingMode.ValueReference:
                    SetReferenceValue(iReferencedRelativeColumnIndex, record);
                    break;
            }
        }

        private static void SetReferenceValue(int iReferencedRelativeColumnIndex, StructureRecord record)
        {
            if (record != null && record.BaseStructure != null)
            {
                record.BaseStructure.ID = StructureIDReference.GetStructureIDReference(iReferencedRelativeColumnIndex.ToString(), true);
            }
        }

        private void SetDirectValue(DataRow rw, StructureRecord record)
        {
            if (record != null && record.BaseStructure != null && table.IdentityColumn != null)
            {
                // A null identity cell becomes an empty string; any other value is converted to
                // text and passed through Escape with the double-quote character.
                string sID = rw.IsNull(table.IdentityColumn) ? 
                    string.Empty : Convert.ToString(rw[table.IdentityColumn]).Escape('"');

                record.Structures[0].ID = StructureIDReference.GetStructureIDReference(sID);
            }    
        }

        private static bool UseIdentityReference(MoleculeTable table)
        {
            // use identity column when identifiers are stringized
            DataColumn colID = table.IdentityColumn;

            //there is no identity column
            if (colID == null)
                return false;

           // This is true only when a first structure column exists and the identity column is a
           // different column from it.
           DataColumn colStructure = table.FirstStructureColumn;

           //identity column differs from the first structure column
           return !ReferenceEquals(colID, colStructure) && (colStructure != null);
        }
	}
}
