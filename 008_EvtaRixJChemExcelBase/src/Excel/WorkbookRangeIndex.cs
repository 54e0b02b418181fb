namespace EvtaRix.JChemExcel.Base.Excel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using EvtaRix.NET.Base.ComponentModel;

    /// <summary>
    /// Represents a range on a worksheet of a workbook.
    /// </summary>
    public class WorkbookRangeIndex : INotifyPropertyChanged, IEquatable<WorkbookRangeIndex>
    {
        /// <summary>
        /// Property changed event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Excel rangeIndex.
        /// </summary>
        private RangeIndex rangeIndex;

        /// <summary>
        /// Excel workbook name.
        /// </summary>
        private string workbookName;

        /// <summary>
        /// Excel worksheet name.
        /// </summary>
        private string worksheetName;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkbookRangeIndex" /> class.
        /// </summary>
        public WorkbookRangeIndex()
        {
            this.RangeIndex = new RangeIndex();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkbookRangeIndex" /> class as a copy of another.
        /// </summary>
        /// <param name="workbookRangeIndex">The workbook range index to copy.</param>
        public WorkbookRangeIndex(WorkbookRangeIndex workbookRangeIndex)
            : this(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName, workbookRangeIndex.RangeIndex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkbookRangeIndex" /> class.
        /// </summary>
        /// <param name="workbookName">Name of the workbook.</param>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <param name="rangeIndex">RangeIndex.</param>
        public WorkbookRangeIndex(string workbookName, string worksheetName, RangeIndex rangeIndex)
        {
            this.WorkbookName = workbookName;
            this.RangeIndex = new RangeIndex(rangeIndex);
            this.WorksheetName = worksheetName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkbookRangeIndex" /> class.
        /// </summary>
        /// <param name="workbookName">Name of the workbook.</param>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        public WorkbookRangeIndex(string workbookName, string worksheetName, int columnIndex, int rowIndex)
        {
            this.WorkbookName = workbookName;
            this.WorksheetName = worksheetName;
            this.RangeIndex = new RangeIndex(columnIndex, rowIndex);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkbookRangeIndex" /> class.
        /// </summary>
        /// <param name="workbookName">Name of the workbook.</param>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <param name="leftColumnIndex">Index of the left column.</param>
        /// <param name="topRowIndex">Index of the top row.</param>
        /// <param name="rightColumnIndex">Index of the right column.</param>
        /// <param name="bottomRowIndex">Index of the bottom row.</param>
        public WorkbookRangeIndex(string workbookName, string worksheetName, int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            this.WorkbookName = workbookName;
            this.WorksheetName = worksheetName;
            this.RangeIndex = new RangeIndex(leftColumnIndex, topRowIndex, rightColumnIndex, bottomRowIndex);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.propertyChanged, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.propertyChanged, value);
            }
        }

        /// <summary>
        /// Gets or sets the RangeIndex.
        /// </summary>
        /// <value>
        /// The RangeIndex.
        /// </value>
        public RangeIndex RangeIndex
        {
            get
            {
                return this.rangeIndex;
            }

            set
            {
                this.rangeIndex = value;
                this.propertyChanged.Raise(this, x => x.RangeIndex);
            }
        }

        /// <summary>
        /// Gets or sets the name of the workbook.
        /// </summary>
        /// <value>
        /// The name of the workbook.
        /// </value>
        public string WorkbookName
        {
            get
            {
                return this.workbookName;
            }

            set
            {
                this.workbookName = value;
                this.propertyChanged.Raise(this, x => x.WorkbookName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the worksheet.
        /// </summary>
        /// <value>
        /// The name of the worksheet.
        /// </value>
        public string WorksheetName
        {
            get
            {
                return this.worksheetName;
            }

            set
            {
                this.worksheetName = value;
                this.propertyChanged.Raise(this, x => x.WorksheetName);
            }
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex.
        /// </summary>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Clone()
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.LeftColumnIndex, this.RangeIndex.TopRowIndex, this.RangeIndex.RightColumnIndex, this.RangeIndex.BottomRowIndex);
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the specified value.
        /// </summary>
        /// <param name="rangeIndex">New RangeIndex of the clone.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Clone(RangeIndex rangeIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, rangeIndex.LeftColumnIndex, rangeIndex.TopRowIndex, rangeIndex.RightColumnIndex, rangeIndex.BottomRowIndex);
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the specified value.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Clone(int columnIndex, int rowIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, columnIndex, rowIndex);
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the first column.
        /// </summary>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex FirstColumn()
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.FirstColumn());
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the first row.
        /// </summary>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex FirstRow()
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.FirstRow());
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the top rows.
        /// </summary>
        /// <param name="rows">Number of rows.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Top(int rows)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.Top(rows));
        }

        /// <summary>
        /// Returns a new workbookRangeIndex that represents all rows except the first.
        /// </summary>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex AllRowsExceptFirst()
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.AllRowsExceptFirst());
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the specified columns.
        /// </summary>
        /// <param name="column">Column index.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Column(int column)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.AbsoluteColumn(column));
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the specified row.
        /// </summary>
        /// <param name="row">Row index.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex Row(int row)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.AbsoluteRow(row));
        }

        /// <summary>
        /// Returns a WorkbookRangeIndex that represents the specified cell. RangeIndex.IsCell property is true.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex GetCell(int columnIndex, int rowIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, columnIndex, rowIndex);
        }

        /// <summary>
        /// Returns a WorkbookRangeIndex that represents the specified cell. RangeIndex.IsCell property is true.
        /// </summary>
        /// <param name="rangeIndex">RangeIndex pointing to the cell.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex GetCell(RangeIndex rangeIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, rangeIndex.LeftColumnIndex, rangeIndex.TopRowIndex);
        }

        /// <summary>
        /// Returns a WorkbookRangeIndex that represents the intersection of the this WorkbookRangeIndex with other.
        /// </summary>
        /// <param name="other">WorkbookRangeIndex to be intersected.</param>
        /// <returns>Intersected rangeIndex.</returns>
        public WorkbookRangeIndex Intersect(WorkbookRangeIndex other)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, other.RangeIndex.Intersect(this.RangeIndex));
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the range specified with the indices.
        /// </summary>
        /// <param name="leftColumnIndex">Index of the left column.</param>
        /// <param name="topRowIndex">Index of the top row.</param>
        /// <param name="rightColumnIndex">Index of the right column.</param>
        /// <param name="bottomRowIndex">Index of the bottom row.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex GetRange(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, leftColumnIndex, topRowIndex, rightColumnIndex, bottomRowIndex);
        }

        /// <summary>
        /// Clones the WorkbookRangeIndex and sets the RangeIndex of the clone to the range specified with the indices.
        /// </summary>
        /// <param name="rangeIndex">The rangeIndex specifing the new range.</param>
        /// <returns>WorkbookRangeIndex clone.</returns>
        public WorkbookRangeIndex GetRange(RangeIndex rangeIndex)
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, rangeIndex.LeftColumnIndex, rangeIndex.TopRowIndex, rangeIndex.RightColumnIndex, rangeIndex.BottomRowIndex);
        }

        /// <summary>
        /// Gets the cells left right top bottom.
        /// </summary>
        /// <value>
        /// The cells left right top bottom.
        /// </value>
        public IEnumerable<WorkbookRangeIndex> CellsLeftRightTopBottom
        {
            get
            {
                return this.RangeIndex.CellsLeftRightTopBottom.Select(x => new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, x));
            }
        }

        /// <summary>
        /// Returns a new workbookRangeIndex that represents the transposed range.
        /// </summary>
        /// <returns>
        /// WorkbookRangeIndex clone.
        /// </returns>
        public WorkbookRangeIndex Transpose()
        {
            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.RangeIndex.Transpose());
        }

        /// <summary>
        /// Return true if the WorkbookRangeIndex is on the specified workbook and worksheet.
        /// </summary>
        /// <param name="workbookName">Name of the workbook.</param>
        /// <param name="worksheetName">Name of the worksheet.</param>
        /// <returns>True if it points to the same worksheet, else false.</returns>
        public bool IsSameWorksheet(string workbookName, string worksheetName)
        {
            if (!string.Equals(workbookName, this.WorkbookName, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (!string.Equals(worksheetName, this.WorksheetName, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        /// <exception cref="System.InvalidOperationException">If the rangeIndex is not valid.</exception>
        public string Address
        {
            get
            {
                if (!this.IsValid)
                {
                    throw new InvalidOperationException("The rangeIndex is not valid.");
                }

                return string.Format("[{0}]{1}!{2}", this.WorkbookName, this.WorksheetName, this.RangeIndex.Address);
            }
        }

        /// <summary>
        /// Return true if the rangeIndex is valid.
        /// </summary>
        /// <returns>True if he rangeIndex is valid, else false.</returns>
        public bool IsValid
        {
            get
            {
                if (!this.RangeIndex.IsValid())
                {
                    return false;
                }

                if (string.IsNullOrEmpty(this.WorkbookName))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(this.WorksheetName))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets the validation error message.
        /// </summary>
        /// <returns>Validation error message.</returns>
        public string GetValidationErrorMessage()
        {
            if (string.IsNullOrEmpty(this.WorkbookName))
            {
                return "WorkbookName is not specified.";
            }

            if (string.IsNullOrEmpty(this.WorksheetName))
            {
                return "WorksheetName is not specified.";
            }

            return this.RangeIndex.GetValidationErrorMessage();
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return this.Equals(obj as WorkbookRangeIndex);
        }

        /// <inheritdoc />
        public virtual bool Equals(WorkbookRangeIndex other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (!this.RangeIndex.HasSameIndexes(other.RangeIndex))
            {
                return false;
            }

            if (!string.Equals(this.WorkbookName, other.WorkbookName, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (!string.Equals(this.WorksheetName, other.WorksheetName, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public static bool operator ==(WorkbookRangeIndex rangeIndex1, WorkbookRangeIndex rangeIndex2)
        {
            if (object.ReferenceEquals(rangeIndex1, rangeIndex2))
            {
                return true;
            }

            if (((object)rangeIndex1 == null) || ((object)rangeIndex2 == null))
            {
                return false;
            }

            return rangeIndex1.Equals(rangeIndex2);
        }

        /// <inheritdoc />
        public static bool operator !=(WorkbookRangeIndex rangeIndex1, WorkbookRangeIndex rangeIndex2)
        {
            return !(rangeIndex1 == rangeIndex2);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return string.Format("[{0}]{1}", this.WorkbookName, this.WorksheetName).ToUpperInvariant().GetHashCode() ^ this.RangeIndex.GetHashCode();
        }
    }
}
