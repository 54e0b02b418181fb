/*
 * Presents an array of structure strings and an optional two-dimensional data array as structure
 * records, one per structure. Column 0 holds the structure, and the cells of the matching data row
 * follow it. Current and Maximum both return 0, so the inherited IsEndReached is true from the
 * start.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Chemistry
{
    public class SimpleStructureRecordEnumerator : ExtendedStructureRecordEnumerator
    {
        string[] header;
        string[] structures;
        string format;
        object[,] data;

        public SimpleStructureRecordEnumerator(string[] header, string[] structures, string format, object[,] data)
        {
            this.header = header;
            this.structures = structures;
            this.format = format;
            this.data = data;

            // One column for the structures, plus whatever data.ColumnCount() reports.
            ColumnCount = 1;
            if (data != null)
            {
                ColumnCount += data.ColumnCount();
            }
        }

        public override int Current
        {
            get { return 0; }
            protected set { }
        }

        public override int Maximum
        {
            get { return 0; }
        }

        public override string[] GetColumnNames()
        {
            return header;
        }

        public override void SetStructureColumnIndexes()
        {
            // Marks index 0 as the single structure column. The inherited StructureColumns setter
            // calls this.
            ZeroBasedStructureColumnIndexes = new int[1];
        }

        public override bool HasStructureColumn
        {
            get
            {
                return structures != null;
            }
        }

        public override bool HasDataColumn
        {
            get
            {
                return data != null;
            }
        }

        public override bool HasSelectedStructureColumn
        {
            get
            {
                return HasStructureColumn;
            }
        }

        public override bool HasSelectedDataColumn
        {
            get
            {
                return HasDataColumn;
            }
        }

        public override IEnumerable<StructureRecord> GetRecords()
        {
            List<StructureRecord> ret = new List<StructureRecord>();
            // structures must not be null here. Each index i also reads row i of data, so data
            // needs a row for every structure.
            for (int i = structures.GetLowerBound(0); i <= structures.GetUpperBound(0); i++)
            {
                StructureRecord rec = new StructureRecord();
                // With two data columns, rowsize is 3 and Values becomes [structure, data[i,0],
                // data[i,1]].
                int rowsize = 1 + (data != null ? data.GetLength(1) : 0);
                rec.StructureValueIndexes = new int[] { 0 };
                rec.Values = new object[rowsize];
                rec.Values[0] = structures[i];
                if (data != null)
                {
                    int j = data.GetLowerBound(1);
                    for (; j <= data.GetUpperBound(1); j++)
                    {
                        // The offset 1 + j places data after the structure cell, assuming
                        // dimension 1 of data starts at 0.
                        rec.Values[1 + j] = data[i, j];
                    }
                }
                ret.Add(rec);
            }
            return ret;
        }
    }
}
