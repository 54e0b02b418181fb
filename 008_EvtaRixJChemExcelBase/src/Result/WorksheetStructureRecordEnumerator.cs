/*
 * Lazily turns each exportable row of a worksheet export range into a structure record.
 * GetRowIndexRecords checks the export range and fills the mapper's cell grid. It then maps
 * worksheet row and column numbers to the grid's one-based array positions through offsets. For
 * each row it may copy every cell value as a property, and GetStructureToRecord reads the function
 * in the structure cell, looking up the structure by hash for system structure functions. Rows
 * with no structure function are dropped unless the export options allow rows without a structure.
 */
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EvtaRix.JChemExcel.Base.Result
{
    public class WorksheetStructureRecordEnumerator : AbstractJChemExcelStructureRecordEnumerator, IWorksheetStructureRecordEnumerator
    {
        /// <summary>
        /// Same bottom row that each record gets as its EstimatedNumber.
        /// </summary>
        public override int Maximum => ExcelOutMapper.WorkbookRangeIndex.RangeIndex.BottomRowIndex;

        public override string[] GetColumnNames()
        {
            return ExcelOutMapper.Columns.ColumnNames;
        }

        public override bool HasStructureColumn => ExcelOutMapper.Columns.HasStructureColumn;
        public override bool HasSelectedStructureColumn => ExcelOutMapper.Columns.HasSelectedStructureColumn;

        public override bool HasDataColumn => ExcelOutMapper.Columns.HasDataColumn;
        public override bool HasSelectedDataColumn => ExcelOutMapper.Columns.HasSelectedDataColumn;

        public override int SelectedColumnCount => ExcelOutMapper.Columns.SelectedCount;

        protected override IEnumerable<RowIndexStructureRecord> GetRowIndexRecords()
        {
            // An invalid export range yields no records, and the grid is never filled.
            if (!ExcelOutMapper.ExportWorkbookRangeIndex.RangeIndex.IsValid())
            {
                yield break;
            }
            // Must run before the grid's bounds and cells are read below.
            ExcelOutMapper.FillWorksheetData();
            int firstRowIndex = ExcelOutMapper.ExportWorkbookRangeIndex.RangeIndex.TopRowIndex;
            bool hasSelectedDataColumn = ExcelOutMapper.Columns.HasSelectedDataColumn;
            // Example: LeftColumnIndex 3 gives offset -2, so worksheet column 3 maps to array
            // column 1.
            int oneBasedArrayColumnOffset = 1 - ExcelOutMapper.ExportWorkbookRangeIndex.RangeIndex.LeftColumnIndex;
            int oneBasedArrayRowOffset = 1 - ExcelOutMapper.ExportWorkbookRangeIndex.RangeIndex.TopRowIndex;
            // Turns the grid's last array row back into a worksheet row: with TopRowIndex 5
            // (offset -4) and upper bound 10, the last row is 14.
            int lastRowIndex = ExcelOutMapper.ExcelCellGrid.Cells.GetUpperBound(0) - oneBasedArrayRowOffset;
            ArrayList properties;
            bool structureFunctionFound = false;
            for (int rowIndex = firstRowIndex; rowIndex <= lastRowIndex; rowIndex++)
            {
                if (!ShouldExportRow(rowIndex, oneBasedArrayRowOffset))
                {
                    continue;
                }
                RowIndexStructureRecord record = new RowIndexStructureRecord();
                // Reset for each row so a result from the previous row cannot carry over.
                structureFunctionFound = false;
                record.RowIndex = rowIndex;

                properties = new ArrayList();
                // Without a selected data column, properties stays empty and Values becomes an
                // empty array.
                if (hasSelectedDataColumn)
                {
                    // Copies every grid column, not only the selected ones.
                    int columnCount = ExcelOutMapper.ExcelCellGrid.Cells.GetUpperBound(1);
                    for (int columnIndex = 1; columnIndex <= columnCount; columnIndex++)
                    {
                        properties.Add(ExcelOutMapper.ExcelCellGrid.Cells[rowIndex + oneBasedArrayRowOffset, columnIndex].Value);
                    }
                }
                structureFunctionFound = GetStructureToRecord(rowIndex, oneBasedArrayColumnOffset, oneBasedArrayRowOffset, OneBasedStructureColumnIndexes, properties, record);
                record.StructureRecord.Values = properties.ToArray();
                record.StructureRecord.CurrentIndexWithOffset = rowIndex;
                // Current is set before the record is yielded, so a consumer sees the row being
                // returned.
                Current = rowIndex;
                record.StructureRecord.Current = rowIndex;
                record.StructureRecord.EstimatedNumber = ExcelOutMapper.WorkbookRangeIndex.RangeIndex.BottomRowIndex;
                if (ShouldReturnStructureRecord(structureFunctionFound))
                {
                    yield return record;
                }
            }
        }
        /// <summary>
        /// True whenever AllowNoStructure is set; otherwise only when a structure function was
        /// found.
        /// </summary>
        private bool ShouldReturnStructureRecord(bool structureFunctionFound)
        {
            if (this.ExcelOutMapper.ExcelExportOptions.AllowNoStructure)
            {
                return true;
            }
            else
            {
                return structureFunctionFound;
            }
        }
        private bool GetStructureToRecord(int rowIndex, int oneBasedArrayColumnOffset, int oneBasedArrayRowOffset, int[] structureColumnIndexes, ArrayList properties, RowIndexStructureRecord record)
        {
            int columnIndex;
            EvtaRix.JChemExcel.Base.Excel.JCFunction jcFunction = null;
            Structure structure;
            // An empty array gives false even when selected structure columns exist.
            if (structureColumnIndexes.Length == 0)
            {
                return false;
            }
            // The first selected structure column takes precedence over the first given index.
            if (ExcelOutMapper.Columns.SelectedStructureColumnIndexes.Length > 0)
            {
                columnIndex = ExcelOutMapper.Columns.SelectedStructureColumnIndexes[0];
            }
            else
            {
                columnIndex = structureColumnIndexes[0];
            }
            int arrayColumnIndex = columnIndex + oneBasedArrayColumnOffset;
            int arrayRowIndex = rowIndex + oneBasedArrayRowOffset;
            jcFunction = ExcelOutMapper.ExcelCellGrid.Cells[arrayRowIndex, arrayColumnIndex].JCFunction;
            // Stored before the name check, so the record keeps the cell's function even when that
            // function is null or unnamed.
            record.StructureRecord.JCFunction = jcFunction;
            if (!EvtaRix.JChemExcel.Base.Excel.JCFunction.IsNotNullAndHasName(jcFunction))
            {
                return false;
            }
            // Any named function counts as found, but Structures is filled only for system
            // structure functions.
            if (EvtaRix.JChemExcel.Base.Functions.JCSYSStructureFunction.IsSysStructure(jcFunction.Name))
            {
                string structureHash = JCSYSStructureFunction.GetHashFromFunction(jcFunction);
                // The apostrophes around the hash are removed before the workbook lookup.
                string hashString = structureHash.TrimEnclosingApostrophes();
                string workbookName = ExcelOutMapper.WorkbookRangeIndex.WorkbookName;
                structure = this.ExcelOutMapper.StructureMapStrategy.GetStructureByHash(workbookName, hashString);
                record.StructureRecord.Structures = new Structure[] { structure };
            }
            // Zero-based form of the chosen worksheet column index.
            record.StructureRecord.StructureValueIndexes = new int[] { columnIndex - 1 };
            return true;
        }

        private void SetZeroBasedStructureColumnIndexes()
        {
            if (ExcelOutMapper.Columns.HasSelectedStructureColumn)
            {
                int[] structureColumnIndexes = ExcelOutMapper.Columns.SelectedStructureColumnIndexes;
                // Turns the one-based selected indexes into zero-based ones, so 1 becomes 0. If no
                // structure column is selected, the field is left unchanged.
                ZeroBasedStructureColumnIndexes = structureColumnIndexes.Select(x => x - 1).ToArray();
            }
        }
    }
}
