/*
 * Keeps a rectangular grid of ExcelCell objects sized from a RangeIndex and fills it from arrays
 * passed in from outside. The constructor puts a new cell in every slot and gives each one its
 * cell index, so every cell exists before any setter runs. Each setter that takes a
 * two-dimensional array first asserts that the array has the grid's shape, then walks both
 * together and copies one property into each cell. Queries read hidden flags, emptiness and values
 * back out by row or column.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.ExcelMapper {
	public class ExcelCellGrid {
		private RangeIndex rangeIndex;
		private ExcelCell[,] cells;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExcelCellGrid(RangeIndex rangeIndex) {
			if (null == rangeIndex) {
				throw new ArgumentNullException("rangeIndex");
			}
			this.rangeIndex = rangeIndex;
			this.cells = TwoDArrayExtensions.CreateWithNewItemInstances<ExcelCell>(this.RangeIndex.RowCount, this.RangeIndex.ColumnCount, 1);
			// This must run after the array is created, because it writes into the cells just
			// made.
			this.SetCellIndexes();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCellIndexes() {
			this.cells.GetIndexValuePairsTopBottomLeftRight().ForEach(this.SetCellIndex);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCellIndex(TwoDIndexValuePair<ExcelCell> x) {
			// Column comes first and row second here, the reverse of the array's [row, column]
			// order.
			x.Value.CellIndex = this.rangeIndex.GetCellIndexByOneBasedAbsoluteIndex(x.ColumnIndex, x.RowIndex);
		}


		public RangeIndex RangeIndex {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.rangeIndex;
			}
		}


		public ExcelCell[,] Cells {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.cells;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsRowHidden(int rowIndex) {
			// Only the upper bound is checked, and an index above it throws JChemExcelException.
			int lastRow = this.cells.GetUpperBound(0);
			if (rowIndex > lastRow) {
				throw new JChemExcelException(string.Format("Row {0} is not inside the range of this ExcelCellGrid", rowIndex));
			}
			int lastColumnIndex =  this.cells.GetUpperBound(1);
			int firstColumnIndex =  this.cells.GetLowerBound(1);
			// One visible cell makes the row visible. With no columns the loop never runs, so the
			// method returns true.
			for (int j = firstColumnIndex; j <= lastColumnIndex; j++) {
				if (!this.cells[rowIndex, j].Hidden) {
					return false;
				}
			}
			return true;
		}


		public int[] EmptyColumnIndexes {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.Cells.GetColumnIndexesWhereAll(x => x.IsEmpty).ToArray();
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public string[] GetRowValuesAsStrings(int rowIndex) {
			return this.Cells.GetRowValues(rowIndex).Select(x => Convert.ToString(x.Value)).ToArray();
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCellRangeInfos(CellRangeInfo[,] cellRangeInfos) {
			this.Cells.AssertHasSameDefinition(cellRangeInfos);
			this.Cells.ForEachTopBottomLeftRight(cellRangeInfos, this.SetCellRangeInfo);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCellRangeInfo(ExcelCell cell, CellRangeInfo cellRangeInfo) {
			// A null entry leaves the cell's formula, function, value and hidden flag unchanged.
			if (null != cellRangeInfo) {
				cell.Formula = cellRangeInfo.Formula;
				cell.JCFunction = cellRangeInfo.JCFunction;
				cell.Value = cellRangeInfo.Value;
				cell.Hidden = cellRangeInfo.IsHidden;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFormulas(object[,] formulas) {
			this.Cells.AssertHasSameDefinition(formulas);
			this.Cells.ForEachTopBottomLeftRight(formulas, this.SetFormula);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFormula(ExcelCell cell, object formula) {
			// Null keeps the cell's previous formula. Any other object is stored as its ToString
			// text.
			if (null == formula) {
				return;
			}
			cell.Formula = formula.ToString();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHiddens(bool[] rowsHidden) {
			for (int j = rowsHidden.GetLowerBound(0); j <= rowsHidden.GetUpperBound(0); j++) {
				for (int k = this.Cells.GetLowerBound(1); k <= this.Cells.GetUpperBound(1); k++) {
					// Flag j lands on grid row j + 1, so with a zero-based array rowsHidden[0]
					// sets row 1, and every column of that row gets the same flag.
					this.Cells[j + 1, k].Hidden = rowsHidden[j];
				}
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetJCFunctions(JCFunction[,] functions) {
			this.Cells.AssertHasSameDefinition(functions);
			this.Cells.ForEachTopBottomLeftRight(functions, this.SetJCFunction);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetJCFunction(ExcelCell cell, JCFunction function) {
			// Unlike the formula and range-info setters, this writes a null function through and
			// replaces the cell's previous one.
			cell.JCFunction = function;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetValues(object[,] values) {
			this.Cells.AssertHasSameDefinition(values);
			this.Cells.ForEachTopBottomLeftRight(values, this.SetValue);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetValue(ExcelCell cell, object value) {
			cell.Value = value;
		}
	}
}
