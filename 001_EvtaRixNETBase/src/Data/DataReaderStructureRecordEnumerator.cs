/*
 * Turns the rows of an open IDataReader into StructureRecord objects, reading the column names
 * once from the reader's schema table. SetStructureColumnIndexes matches those names against the
 * base class's StructureColumns. The indexes it finds drive the Has... flags and tell GetRecords
 * which values to parse as chemical structures. GetRecords advances the shared reader itself, so a
 * second enumeration continues from wherever the first one stopped.
 */
using EvtaRix.NET.Base.ExtensionMethods;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EvtaRix.NET.Base.Data
{
    public class DataReaderStructureRecordEnumerator : ExtendedStructureRecordEnumerator
    {
        private readonly IDataReader reader;
        protected DataTable schemaTable;
        private int current;
        private int maximum;
        private List<string> columnNames;

        /// <summary>
        /// Column names come from the ColumnName field of each schema row in reader order, so
        /// position i in columnNames matches ordinal i in GetValues.
        /// </summary>
        public DataReaderStructureRecordEnumerator(IDataReader reader)
        {
            this.reader = reader.CheckNull("reader");
            schemaTable = reader.GetSchemaTable();
            columnNames = SchemaTable.Rows.Cast<DataRow>().Select(x => x["ColumnName"] as string).ToList();
            ColumnCount = columnNames.Count;
        }

        /// <summary>
        /// rowCount becomes Maximum and each record's EstimatedNumber; with the single-argument
        /// constructor both stay 0.
        /// </summary>
        public DataReaderStructureRecordEnumerator(IDataReader reader, int rowCount) : this(reader)
        {
            maximum = rowCount;
        }

        public override int Current
        {
            get
            {
                return current;
            }
            protected set
            {
                current = value;
            }
        }

        public override int Maximum
        {
            get { return maximum; }
        }

        public override string[] GetColumnNames()
        {
            return columnNames.ToArray();
        }

        public override bool HasStructureColumn
        {
            get { return ZeroBasedStructureColumnIndexes.Length > 0; }
        }

        public override bool HasSelectedStructureColumn
        {
            get { return HasStructureColumn; }
        }

        /// <summary>
        /// False only when a structure column exists and it is the sole column: with columns ID and
        /// MOL, where MOL is the structure column, this gives true, while MOL alone gives false.
        /// </summary>
        public override bool HasDataColumn
        {
            get { return !HasStructureColumn || columnNames.Count > 1; }
        }

        public override bool HasSelectedDataColumn
        {
            get { return HasDataColumn; }
        }

        /// <summary>
        /// Compares each column name, ignoring case, with the StructureColumns names and stores the
        /// matching ordinals. The Has... flags and GetRecords read these indexes, so this must run
        /// before them.
        /// </summary>
        public override void SetStructureColumnIndexes()
        {
            ZeroBasedStructureColumnIndexes = GetColumnNames().IndicesWhere(x => StructureColumns.Select(structureColumn => structureColumn.ColumnName).ContainsString(x, System.StringComparison.InvariantCultureIgnoreCase)).ToArray();
        }

        public DataTable SchemaTable
        {
            get { return schemaTable; }
        }

        /// <summary>
        /// Runs lazily: each step reads one row, copies all its values, converts the structure
        /// columns and yields the record. Current, CurrentIndexWithOffset and SuccessCount all
        /// equal the zero-based row number, so the first record reports 0.
        /// </summary>
        public override IEnumerable<StructureRecord> GetRecords()
        {
            int readIndex = 0;
            while (reader.Read()) {
                current = readIndex;
                StructureRecord record = new StructureRecord();
                record.Values = new object[columnNames.Count];
                reader.GetValues(record.Values);

                record.StructureValueIndexes = ZeroBasedStructureColumnIndexes;

                SetStructuresOnRecord(record);

                record.CurrentIndexWithOffset = readIndex;
                record.Current = readIndex;
                record.EstimatedNumber = Maximum;
                record.SuccessCount = readIndex;

                readIndex++;

                yield return record;
            }
        }

        /// <summary>
        /// Null and DBNull structure values are skipped, so Structures can be shorter than
        /// StructureValueIndexes, and its positions need not line up with them.
        /// </summary>
        private void SetStructuresOnRecord(StructureRecord record)
        {
            List<Chemistry.Structure> structures = new List<Chemistry.Structure>();

            foreach (int structureIndex in ZeroBasedStructureColumnIndexes) {
                var structureObj = record.Values[structureIndex];
                if (structureObj == null || structureObj is System.DBNull) {
                    continue;
                }

                string molStr;
                if (structureObj.GetType().Equals(typeof(string))) {
                    molStr = System.Convert.ToString(structureObj);
                } else {
                    molStr = record.Values[structureIndex].AsByteArrayToASCIIString();
                }
                // The raw value is replaced by its string form, so afterwards record.Values holds
                // text here rather than bytes.
                record.Values[structureIndex] = molStr;
                Chemistry.Structure structure = new Chemistry.Structure(molStr);

                structures.Add(structure);
            }

            record.Structures = structures.ToArray();
        }
    }
}
