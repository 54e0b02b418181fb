using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Excel
{
    /// <summary>
    /// <para>Provides information about an index range</para>
    /// <para>All row and column indexes are usable in an excel sheet</para>
    /// <para>So all index is usable, but not checked when the RangeIndex object is created or a property is set</para>
    /// <para>So no exception will be thrown</para>
    /// <para>Use <see cref="CheckIfInRange"/> to check if a validity of a RangeIndex</para>
    /// </summary>
    public class RangeIndex : System.ComponentModel.INotifyPropertyChanged, IEquatable<RangeIndex>
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary> Initializes a new instance of the <see cref="RangeIndex"/> class. </summary>
        public RangeIndex()
        {
            LeftColumnIndex = 0;
            RightColumnIndex = 0;
            TopRowIndex = 0;
            BottomRowIndex = 0;
        }

        /// <summary> Initializes a new instance of the <see cref="RangeIndex"/> class. </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        public RangeIndex(int columnIndex, int rowIndex)
        {
            LeftColumnIndex = columnIndex;
            RightColumnIndex = columnIndex;
            TopRowIndex = rowIndex;
            BottomRowIndex = rowIndex;
        }

        /// <summary> Initializes a new instance of the <see cref="RangeIndex"/> class. </summary>
        /// <param name="leftColumnIndex">The left column index.</param>
        /// <param name="topRowIndex">The top row index.</param>
        /// <param name="rightColumnIndex">The right column index.</param>
        /// <param name="bottomRowIndex">The bottom row index.</param>
        public RangeIndex(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            LeftColumnIndex = leftColumnIndex;
            TopRowIndex = topRowIndex;
            RightColumnIndex = rightColumnIndex;
            BottomRowIndex = bottomRowIndex;
        }

        /// <summary> Initializes a new instance of the <see cref="RangeIndex"/> class as a copy of another. </summary>
        /// <param name="rangeIndex">The range index to copy.</param>
        public RangeIndex(RangeIndex rangeIndex)
            : this(rangeIndex.LeftColumnIndex, rangeIndex.TopRowIndex, rangeIndex.RightColumnIndex, rangeIndex.BottomRowIndex)
        {
        }

        /// <summary> Gets the null range. </summary>
        /// <value>The null range.</value>
        public static RangeIndex NullRange
        {
            get { return new RangeIndex(); }
        }

        /// <summary> gets the entire range. </summary>
        /// <value>The entire range.</value>
        public static RangeIndex EntireRange
        {
            get
            {
                var versionSpecificLimitations =
                    UnityContainerServiceRegistryLocator.Instance.GetInstance<IExcelVersionSpecificLimitations>();
                return new RangeIndex(1, 1, versionSpecificLimitations.MaximumColumns,
                                      versionSpecificLimitations.MaximumRows);
            }
        }

        /// <summary> Checks the if in range. </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// columnIndex
        /// or
        /// rowIndex
        /// </exception>
        public void CheckIfInRange(int columnIndex, int rowIndex)
        {
            if (columnIndex < LeftColumnIndex
                || columnIndex > RightColumnIndex)
            {
                throw new ArgumentOutOfRangeException("columnIndex",
                    string.Format("Column index has to be between: {0} and {1}", LeftColumnIndex, RightColumnIndex));
            }

            if (rowIndex < TopRowIndex
                || rowIndex > BottomRowIndex)
            {
                throw new ArgumentOutOfRangeException("rowIndex",
                    string.Format("Column index has to be between: {0} and {1}", TopRowIndex, BottomRowIndex));
            }
        }

        /// <summary> Validates the column index. </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// </exception>
        private void ValidateColumnIndex(int columnIndex)
        {
            var versionSpecificLimitations = UnityContainerServiceRegistryLocator.Instance.GetInstance<IExcelVersionSpecificLimitations>();
            if (columnIndex < 1
                || columnIndex > versionSpecificLimitations.MaximumColumns)
            {
                throw new ArgumentOutOfRangeException("the column index is too big",
                                                      string.Format("Max. column index is {0}",
                                                          versionSpecificLimitations.MaximumColumns));
            }
        }

        /// <summary> Validates the row index. </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// </exception>
        private void ValidateRowIndex(int rowIndex)
        {
            var versionSpecificLimitations = UnityContainerServiceRegistryLocator.Instance.GetInstance<IExcelVersionSpecificLimitations>();
            if (rowIndex < 1
                || rowIndex > versionSpecificLimitations.MaximumRows)
            {
                throw new ArgumentOutOfRangeException("the row index is too big",
                    string.Format("Max. row index is {0}", versionSpecificLimitations.MaximumRows));
            }
        }

        /// <summary> Gets the address. </summary>
        /// <value> The address. </value>
        public string Address
        {
            get
            {
                if (!this.IsCell)
                {
                    return RangeAddress();
                }

                ValidateRowIndex(this.TopRowIndex);
                ValidateColumnIndex(this.LeftColumnIndex);

                return RangeAddressConverterUtil.CellIndex2Address(this.LeftColumnIndex, this.TopRowIndex);
            }
        }

        /// <summary> Ranges the address. </summary>
        private string RangeAddress()
        {
            this.ValidateColumnIndex(this.LeftColumnIndex);
            this.ValidateRowIndex(this.TopRowIndex);
            this.ValidateColumnIndex(this.RightColumnIndex);
            this.ValidateRowIndex(this.BottomRowIndex);

            return RangeAddressConverterUtil.RangeIndex2Address(this.LeftColumnIndex, this.TopRowIndex,
                                                                this.RightColumnIndex, this.BottomRowIndex);
        }

        /// <summary> Gets the index of the left column. </summary>
        /// <value> The index of the left column. </value>
        public int LeftColumnIndex
        {
            get { return this.leftColumnIndex; }
            set { this.leftColumnIndex = value; NotifyExtensions.Raise(this.PropertyChanged, this, rangeIndex => rangeIndex.LeftColumnIndex); }
        }

        /// <summary> Gets the index of the top row. </summary>
        /// <value> The index of the top row. </value>
        public int TopRowIndex
        {
            get { return this.topRowIndex; }
            set { this.topRowIndex = value; NotifyExtensions.Raise(this.PropertyChanged, this, rangeIndex => rangeIndex.TopRowIndex); }
        }

        /// <summary> Gets the index of the right column. </summary>
        /// <value> The index of the right column. </value>
        public int RightColumnIndex
        {
            get { return this.rightColumnIndex; }
            set { this.rightColumnIndex = value; NotifyExtensions.Raise(this.PropertyChanged, this, rangeIndex => rangeIndex.RightColumnIndex); }
        }

        /// <summary> Gets the index of the bottom row. </summary>
        /// <value> The index of the bottom row. </value>
        public int BottomRowIndex
        {
            get { return this.bottomRowIndex; }
            set { this.bottomRowIndex = value; NotifyExtensions.Raise(this.PropertyChanged, this, rangeIndex => rangeIndex.BottomRowIndex); }
        }

        /// <summary> Gets the index of the pane. </summary>
        /// <value> The index of the pane. </value>
        public int PaneIndex
        {
            get { return this.paneIndex; }
            set { this.paneIndex = value; }
        }

        /// <summary> Gets the column count. </summary>
        /// <value>The column count.</value>
        public int ColumnCount
        {
            get { return this.RightColumnIndex - this.LeftColumnIndex + 1; }
        }

        /// <summary> Gets the row count. </summary>
        /// <value>The row count.</value>
        public int RowCount
        {
            get { return this.BottomRowIndex - this.TopRowIndex + 1; }
        }

        /// <summary> Gets the row indexes. </summary>
        /// <value> The row indexes. </value>
        public IEnumerable<int> RowIndexes
        {
            get { return Enumerable.Range(this.TopRowIndex, this.RowCount); }
        }

        /// <summary> Gets the cell count. </summary>
        /// <value>The cell count.</value>
        public int CellCount
        {
            get { return this.ColumnCount * this.RowCount; }
        }

        /// <summary>Determines whether the specified RangeIndex has same indexes.</summary>
        /// <param name="rangeIndex">Index of the range.</param>
        /// <returns>
        /// <c>true</c> if the specified RangeIndex indexes are same; otherwise, <c>false</c>.
        /// </returns>
        public bool HasSameIndexes(RangeIndex rangeIndex)
        {
            if (rangeIndex == null) { return false; }
            if (this.LeftColumnIndex != rangeIndex.LeftColumnIndex) { return false; }
            if (this.RightColumnIndex != rangeIndex.RightColumnIndex) { return false; }
            if (this.TopRowIndex != rangeIndex.TopRowIndex) { return false; }
            if (this.BottomRowIndex != rangeIndex.BottomRowIndex) { return false; }

            return true;
        }

        /// <summary> Gets a value indicating whether this instance is cell. </summary>
        /// <value> <c>true</c> if this instance is cell; otherwise, <c>false</c>. </value>
        public bool IsCell
        {
            get
            {
                if (this.ColumnCount != 1) { return false; }
                if (this.RowCount != 1) { return false; }

                return true;
            }
        }

        /// <summary> Gets the cell location. </summary>
        /// <param name="columnAbsoluteIndex">Column absolute index.</param>
        /// <param name="rowAbsoluteIndex">Row absolute index.</param>
        /// <returns>
        /// The <see cref="CellIndex">Cell's index</see>.
        /// </returns>
        public CellIndex GetCellIndexByOneBasedAbsoluteIndex(int columnAbsoluteIndex, int rowAbsoluteIndex)
        {
            if (columnAbsoluteIndex < 1) { throw new ArgumentException("The column absolute index must be greater than or equal to 1."); }
            if (rowAbsoluteIndex < 1) { throw new ArgumentException("The row absolute index must be greater than or equal to 1."); }

            return new CellIndex(this.LeftColumnIndex + columnAbsoluteIndex - 1, this.TopRowIndex + rowAbsoluteIndex - 1);
        }

        /// <summary> Gets the first column of this instance. </summary>
        /// <returns>RangeIndex that contains the first column.</returns>
        public RangeIndex FirstColumn()
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex, this.LeftColumnIndex, this.BottomRowIndex);
        }

        /// <summary> Gets the first row of this instance. </summary>
        /// <returns>RangeIndex that contains the first row.</returns>
        public RangeIndex FirstRow()
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex, this.RightColumnIndex, this.TopRowIndex);
        }

        /// <summary> Gives back a <see cref="RangeIndex">RangeIndex</see> with the First rows of this instance. </summary>
        /// <param name="rows">The count of the rows to return.</param>
        /// <returns>A <see cref="RangeIndex">RangeIndex</see> of the first rows.</returns>
        public RangeIndex Top(int rows)
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex, this.RightColumnIndex,
                                  this.TopRowIndex + rows - 1);
        }

        /// <summary> Gets an absolute column. </summary>
        /// <param name="column">The column.</param>
        /// <returns>RangeIndex that contains an absolute column.</returns>
        public RangeIndex AbsoluteColumn(int column)
        {
            return new RangeIndex(column, this.TopRowIndex, column, this.BottomRowIndex);
        }

        /// <summary> Gets an absolute row. </summary>
        /// <param name="row">The row.</param>
        /// <returns>RangeIndex that contains an absolute row.</returns>
        public RangeIndex AbsoluteRow(int row)
        {
            return new RangeIndex(this.LeftColumnIndex, row, this.RightColumnIndex, row);
        }

        /// <summary> Gets the relative column. </summary>
        /// <param name="column">The column.</param>
        /// <returns>RangeIndex that contains an relative column.</returns>
        public RangeIndex RelativeColumn(int column)
        {
            return new RangeIndex(this.LeftColumnIndex + column - 1, this.TopRowIndex, this.LeftColumnIndex + column - 1,
                                  this.BottomRowIndex);
        }

        /// <summary> Gets the relative row. </summary>
        /// <param name="row">The row.</param>
        /// <returns>RangeIndex that contains an relative row.</returns>
        public RangeIndex RelativeRow(int row)
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex + row - 1, this.RightColumnIndex,
                                  this.TopRowIndex + row - 1);
        }

        /// <summary> Returns the range intersection. </summary>
        /// <param name="rangeIndex">The range index.</param>
        /// <returns>the intersecting range </returns>
        public RangeIndex Intersect(RangeIndex rangeIndex)
        {
            var intersection = Rectangle.Intersect(
                                       new Rectangle(this.LeftColumnIndex, this.TopRowIndex, this.RightColumnIndex - this.LeftColumnIndex,
                                                     this.BottomRowIndex - this.TopRowIndex),
                                       new Rectangle(rangeIndex.LeftColumnIndex, rangeIndex.TopRowIndex,
                                                     rangeIndex.RightColumnIndex - rangeIndex.LeftColumnIndex,
                                                     rangeIndex.BottomRowIndex - rangeIndex.TopRowIndex));

            return new RangeIndex(intersection.Left, intersection.Top, intersection.Right, intersection.Bottom);
        }

        /// <summary> Returns the range union. </summary>
        /// <param name="rangeIndex">The range index.</param>
        /// <returns>the union of ranges </returns>
        public RangeIndex Union(RangeIndex rangeIndex)
        {
            return new RangeIndex(Math.Min(rangeIndex.LeftColumnIndex, this.LeftColumnIndex),
                                  Math.Min(rangeIndex.TopRowIndex, this.TopRowIndex),
                                  Math.Max(rangeIndex.RightColumnIndex, this.RightColumnIndex),
                                  Math.Max(rangeIndex.BottomRowIndex, this.BottomRowIndex));
        }

        public bool Contains(RangeIndex rangeIndex)
        {
            if (!this.Equals(Union(rangeIndex))) { return false; }

            return true;
        }

        /// <summary> Gets the range index with all rows except first. </summary>
        /// <returns>RangeIndex that contains all rows except first.</returns>
        public RangeIndex AllRowsExceptFirst()
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex + 1, this.RightColumnIndex, this.BottomRowIndex);
        }

        /// <summary> creates a clone shrunk from the left by one columns. </summary>
        /// <returns>a clone shrunk from the left by one columns</returns>
        public RangeIndex CloneShrinkLeftByOne()
        {
            return new RangeIndex(this.LeftColumnIndex + 1, this.TopRowIndex, this.RightColumnIndex, this.BottomRowIndex);
        }

        /// <summary> creates a clone shrunk from the right by one columns. </summary>
        /// <returns>a clone shrunk from the right by one columns</returns>
        public RangeIndex CloneShrinkRightByOne()
        {
            return new RangeIndex(this.LeftColumnIndex, this.TopRowIndex, this.RightColumnIndex - 1, this.BottomRowIndex);
        }

        /// <summary> creates a clone shifted by the specified columns. </summary>
        /// <returns>a clone shifting the left and right column by specified count</returns>
        public RangeIndex CloneShiftRight(int count)
        {
            return new RangeIndex(
                this.LeftColumnIndex + count, this.TopRowIndex, this.RightColumnIndex + count, this.BottomRowIndex);
        }

        /// <summary> creates a clone shifted by the column count of this range. </summary>
        /// <returns>a clone shifting the left and rigth column by the ColumnCount of this range</returns>
        public RangeIndex CloneShiftRightByColumnCount()
        {
            return this.CloneShiftRight(this.ColumnCount);
        }

        /// <summary> creates a transposed clone at the same top left cell, with the row count as its column count and the column count as its row count. </summary>
        /// <returns>a transposed clone</returns>
        public RangeIndex Transpose()
        {
            return new RangeIndex(LeftColumnIndex, TopRowIndex, LeftColumnIndex + RowCount - 1, TopRowIndex + ColumnCount - 1);
        }

        /// <summary> Iterates through the cells firstly by columns then by rows. </summary>
        /// <returns> enumerable containing cell RangeIndex s </returns>
        public IEnumerable<RangeIndex> CellsLeftRightTopBottom
        {
            get
            {
                for (int rowIndex = this.TopRowIndex; rowIndex <= this.BottomRowIndex; rowIndex++)
                {
                    for (int columnIndex = this.LeftColumnIndex; columnIndex <= this.RightColumnIndex; columnIndex++)
                    {
                        yield return new RangeIndex(columnIndex, rowIndex);
                    }
                }
            }
        }

        /// <summary>Validates this instance.</summary>
        /// <returns>
        ///   <c>true</c> if valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid()
        {
            if (this.LeftColumnIndex == 0) { return false; }
            if (this.RightColumnIndex == 0) { return false; }
            if (this.TopRowIndex == 0) { return false; }
            if (this.BottomRowIndex == 0) { return false; }

            return true;
        }

        /// <summary>Validates this instance.</summary>
        /// <returns>
        ///   <c>a meaningful exception message</c> if invalid; otherwise, <see cref="String.Empty"/>.
        /// </returns>
        public string GetValidationErrorMessage()
        {
            if (this.LeftColumnIndex == 0) { return "The leftColumnIndex can not be zero."; }
            if (this.RightColumnIndex == 0) { return "The rightColumnIndex can not be zero."; }
            if (this.TopRowIndex == 0) { return "The topRowIndex can not be zero."; }
            if (this.BottomRowIndex == 0) { return "The bottomRowIndex can not be zero."; }

            return string.Empty;
        }

        /// <summary> Examines whether this instance is possibly empty. </summary>
        /// <returns><c>true</c> if this instance is possibly empty; otherwise, <c>false</c>.</returns>
        public bool IsPossiblyEmpty()
        {
            if (this.LeftColumnIndex == 1
                && this.TopRowIndex == 1
                && this.RightColumnIndex == 1
                && this.BottomRowIndex == 1) { return true; }

            return false;
        }

        public MultipleRangeIndex GetMultipleRangeIndex()
        {
            return new MultipleRangeIndex(this);
        }

        public MultipleRangeIndex GetMultipleRangeIndexExcludingColumn(int column)
        {
            var multipleRange = new MultipleRangeIndex();
            if (column == this.LeftColumnIndex)
            {
                multipleRange.AddRangeIndex(CloneShrinkLeftByOne());
            }
            else if (column == this.RightColumnIndex)
            {
                multipleRange.AddRangeIndex(CloneShrinkRightByOne());
            }
            else
            {
                multipleRange.AddRangeIndex(new RangeIndex(this.LeftColumnIndex, this.TopRowIndex, column - 1, this.BottomRowIndex));
                multipleRange.AddRangeIndex(new RangeIndex(column + 1, this.TopRowIndex, this.RightColumnIndex, this.BottomRowIndex));
            }

            return multipleRange;
        }

        public MultipleRangeIndex GetMultipleRangeIndexExcludingZeroBasedColumnIndex(int columnIndex)
        {
            return GetMultipleRangeIndexExcludingColumn(LeftColumnIndex + columnIndex);
        }

        /// <summary> Determines whether the specified <see cref="System.Object"/> is equal to this instance. </summary>
        /// <param name="obj"> The <see cref="System.Object"/> to compare with this instance. </param>
        /// <returns> <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>. </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as RangeIndex);
        }

        /// <summary> Determines whether the specified <see cref="System.Object"/> is equal to this instance. </summary>
        /// <param name="other"> The other. </param>
        /// <returns> <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>. </returns>
        public virtual bool Equals(RangeIndex other)
        {
            if (other == null) { return false; }

            if (ReferenceEquals(this, other)) { return true; }

            return HasSameIndexes(other);
        }

        /// <summary> Implements the operator ==. </summary>
        /// <param name="rangeIndex1"> The range index1. </param>
        /// <param name="rangeIndex2"> The range index2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator ==(RangeIndex rangeIndex1, RangeIndex rangeIndex2)
        {
            if (ReferenceEquals(rangeIndex1, rangeIndex2)) { return true; }

            if (((object)rangeIndex1) == null) { return false; }
            if (((object)rangeIndex2) == null) { return false; }

            return rangeIndex1.Equals(rangeIndex2);
        }

        /// <summary> Implements the operator !=. </summary>
        /// <param name="rangeIndex1"> The range index1. </param>
        /// <param name="rangeIndex2"> The range index2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator !=(RangeIndex rangeIndex1, RangeIndex rangeIndex2)
        {
            return !(rangeIndex1 == rangeIndex2);
        }

        /// <summary> Returns a hash code for this instance. </summary>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            return Tuple.Create(this.LeftColumnIndex, this.TopRowIndex, this.RightColumnIndex, this.BottomRowIndex).GetHashCode();
        }

        #region Field

        private int leftColumnIndex;
        private int topRowIndex;
        private int rightColumnIndex;
        private int bottomRowIndex;
        private int paneIndex;

        #endregion
    }
}
