using System;
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public class ColumnIndexValuesPair {
        /// <summary>
        /// Represents a column index and the values in their cells.
        /// </summary>
        /// <param name="columnIndex">Index of the column represented by this object.</param>
        /// <param name="values">List of values in the column represented by this object.</param>
        public ColumnIndexValuesPair(int columnIndex, String[] values) {
            this.columnIndex = columnIndex;
            this.values = values;
        }

        /// <summary>
        /// Values in the cells of the column represented by this object.
        /// </summary>
        public String[] Values {
            get {
                return this.values;
            }
        }

        /// <summary>
        /// Index of the column represented by this object.
        /// </summary>
        public int ColumnIndex {
            get {
                return this.columnIndex;
            }
        }

        private readonly int columnIndex;
        private readonly String[] values;
    }
}
