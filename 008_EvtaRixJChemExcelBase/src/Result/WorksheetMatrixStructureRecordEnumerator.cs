/*
 * Streams one structure record for each exported cell of the output mapper's cell grid, visiting
 * cells row by row or column by column according to the mapper's export direction. Cells whose
 * function is a system structure function get their structure looked up by hash in the workbook's
 * structure map. Each record carries progress counters and the cell's worksheet row. The
 * enumerator reports a structure column and a selected structure column, but no data columns and
 * no column names.
 */
using EvtaRix.JChemExcel.Base.StructureMapper;
using System.Collections;
using System.Collections.Generic;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.NET.Base.Data;
namespace EvtaRix.JChemExcel.Base.Result
{
    public class WorksheetMatrixStructureRecordEnumerator : AbstractJChemExcelStructureRecordEnumerator, IWorksheetStructureRecordEnumerator
    {
        private readonly int _maximum;

        public override int Maximum
        {
            get
            {
                return _maximum;
            }
        }


        public override string[] GetColumnNames()
        {
            return new string[0];
        }

        public override bool HasStructureColumn
        {
            get { return true; }
        }

        public override bool HasDataColumn
        {
            get { return false; }
        }

        public override bool HasSelectedStructureColumn
        {
            get { return true; }
        }

        public override bool HasSelectedDataColumn
        {
            get { return false; }
        }

        protected override IEnumerable<RowIndexStructureRecord> GetRowIndexRecords()
        {
            JCFunction jcFunction;
            int oneBasedArrayRowOffset;
            IEnumerable<TwoDIndexValuePair<ExcelCell>> indexValuePairs;
            ExcelOutMapper.FillWorksheetData();
            if(ExcelOutMapper.StructureExportDirection == StructureExportDirection.LeftRightTopBottom) {
                indexValuePairs = ExcelOutMapper.ExcelCellGrid.Cells.GetIndexValuePairsLeftRightTopBottom();
            }
            else {
                indexValuePairs = ExcelOutMapper.ExcelCellGrid.Cells.GetIndexValuePairsTopBottomLeftRight();
            }
            // Offset that turns a worksheet row into a 1-based range row: a top row index of 5
            // gives -4, so row 5 maps to 1.
            oneBasedArrayRowOffset = 1 - ExcelOutMapper.ExportWorkbookRangeIndex.RangeIndex.TopRowIndex;
            // Current starts at 1 and rises only for rows that pass the filter, so it numbers
            // yielded records from 1.
            Current = 1;
            foreach (var twoDIndexValuePair in indexValuePairs)
            {
                if (!ShouldExportRow(twoDIndexValuePair.Value.CellIndex.RowIndex, oneBasedArrayRowOffset)) {
                   continue;
                }
                RowIndexStructureRecord rowIndexRecord = new RowIndexStructureRecord();
                jcFunction = twoDIndexValuePair.Value.JCFunction;
                if (JCSYSStructureFunction.IsSysStructure(jcFunction.Name)) {
                    // A literal first parameter is the hash itself, with its enclosing apostrophes
                    // removed; a nested function parameter has its hash derived from the whole
                    // function.
                    string key = !jcFunction.Parameters[0].IsFunction
                        ? jcFunction.Parameters[0].ParameterValue.TrimEnclosingApostrophes() :
                        JCSYSStructureFunction.GetHashFromFunction(jcFunction);
                    Structure structure = ExcelOutMapper.StructureMapStrategy.GetStructureByHash(ExcelOutMapper.WorkbookRangeIndex.WorkbookName, key);
                    rowIndexRecord.StructureRecord.Structures = new Structure[] { structure };
                }
                rowIndexRecord.StructureRecord.EstimatedNumber = Maximum;
                rowIndexRecord.StructureRecord.Current = Current;
                // Keeps the raw worksheet row, not the offset range row.
                rowIndexRecord.StructureRecord.CurrentIndexWithOffset = twoDIndexValuePair.Value.CellIndex.RowIndex;
                rowIndexRecord.StructureRecord.SuccessCount = Current;
                rowIndexRecord.StructureRecord.JCFunction = twoDIndexValuePair.Value.JCFunction;
                Current++;
                // Lazy: the grid is filled and traversed only when enumeration begins.
                yield return rowIndexRecord;
            }
        }
    }
}
