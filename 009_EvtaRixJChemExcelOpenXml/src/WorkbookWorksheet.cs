using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// Represents a worksheet of a workbook, with the helpers that read and write its rows and cells.
    /// Row and column indexes are 1-based.
    /// </summary>
    public class WorkbookWorksheet : Worksheet
    {
        /// <summary>
        /// Initializes a new, empty worksheet.
        /// </summary>
        public WorkbookWorksheet()
        {
            Append(new SheetData());
        }

        public static WorksheetPart GetWorksheet(WorkbookPart workbookPart, string id)
        {
            return (WorksheetPart)workbookPart.GetPartById(id);
        }

        /// <summary>
        /// The sheets by their sheet identifier, in the order of the workbook.
        /// </summary>
        public static Dictionary<uint, Sheet> GetSheetDictionary(WorkbookPart workbookPart)
        {
            return workbookPart.Workbook.Sheets.Elements<Sheet>().ToDictionary(s => s.SheetId.Value);
        }

        /// <summary>
        /// Rows without an index follow the row before them.
        /// </summary>
        private static IEnumerable<KeyValuePair<uint, Row>> IndexedRows(SheetData sheetData)
        {
            uint index = 0;
            foreach (Row row in sheetData.Elements<Row>())
            {
                index = row.RowIndex != null ? row.RowIndex.Value : index + 1;
                yield return new KeyValuePair<uint, Row>(index, row);
            }
        }

        internal static Row GetRow(SheetData sheetData, uint rowIndex)
        {
            return IndexedRows(sheetData).FirstOrDefault(r => r.Key == rowIndex).Value;
        }

        internal static bool IsExistingRow(SheetData sheetData, uint rowIndex)
        {
            return GetRow(sheetData, rowIndex) != null;
        }

        internal static uint GetMaxRowIndex(SheetData sheetData)
        {
            return IndexedRows(sheetData).Select(r => r.Key).DefaultIfEmpty(0U).Max();
        }

        /// <summary>
        /// Returns the cell, or null when the row or the cell does not exist.
        /// </summary>
        public static Cell GetCell(SheetData sheetData, uint columnIndex, uint rowIndex)
        {
            Row row = GetRow(sheetData, rowIndex);
            return row == null ? null : GetCell(row, RangeAddressConverterUtil.CellIndex2Address((int)columnIndex, (int)rowIndex));
        }

        private static Cell GetCell(Row row, string reference)
        {
            return row.Elements<Cell>().FirstOrDefault(c => c.CellReference == reference);
        }

        /// <summary>
        /// Yields the cells that match the filter, one at a time, walking the rows and then their cells, so
        /// the caller may edit a cell before the next one is tested.
        /// </summary>
        public static IEnumerable<Cell> GetCells(Worksheet worksheet, Func<Cell, bool> filter)
        {
            foreach (Row row in worksheet.Elements<SheetData>().First().Elements<Row>().ToList())
            {
                foreach (Cell cell in row.Elements<Cell>().ToList())
                {
                    if (filter(cell))
                        yield return cell;
                }
            }
        }

        /// <summary>
        /// Sets the formula of the cell (without its leading '=') and drops its cached value.
        /// </summary>
        public static void AddFormulaToCell(Cell cell, string formula)
        {
            cell.CellFormula = new CellFormula(formula.TrimStart('='));
            cell.CellValue = null;
            cell.DataType = null;
        }

        internal static void AddSharedStringToCell(Cell cell, string value, SharedStrings sharedStrings)
        {
            cell.DataType = CellValues.SharedString;
            cell.CellValue = new CellValue(sharedStrings.AddString(value).ToString());
        }

        /// <summary>
        /// Creates a row whose cells, from the given column on, hold the values as shared strings.
        /// </summary>
        internal static Row CreateRow(uint columnIndex, uint rowIndex, SharedStrings sharedStrings, params string[] values)
        {
            Row row = new Row() { RowIndex = rowIndex };
            for (int i = 0; i < values.Length; i++)
            {
                Cell cell = new Cell() { CellReference = RangeAddressConverterUtil.CellIndex2Address((int)columnIndex + i, (int)rowIndex) };
                AddSharedStringToCell(cell, values[i], sharedStrings);
                row.Append(cell);
            }
            return row;
        }

        internal static void ModifyRow(Row row, uint columnIndex, SharedStrings sharedStrings, string value)
        {
            AddSharedStringToCell(GetOrCreateCell(row, columnIndex), value, sharedStrings);
        }

        /// <summary>
        /// Writes the formula into the cell, creating the row and the cell where they are missing.
        /// </summary>
        internal static Row AddFormula(uint columnIndex, uint rowIndex, SheetData sheetData, SharedStrings sharedStrings, string formula)
        {
            Row row = GetRow(sheetData, rowIndex);
            if (row == null)
            {
                row = new Row() { RowIndex = rowIndex };
                Row next = IndexedRows(sheetData).FirstOrDefault(r => r.Key > rowIndex).Value;
                if (next == null)
                    sheetData.Append(row);
                else
                    sheetData.InsertBefore(row, next);
            }
            AddFormulaToCell(GetOrCreateCell(row, columnIndex), formula);
            return row;
        }

        private static Cell GetOrCreateCell(Row row, uint columnIndex)
        {
            string reference = RangeAddressConverterUtil.CellIndex2Address((int)columnIndex, (int)row.RowIndex.Value);
            Cell cell = GetCell(row, reference);
            if (cell != null)
                return cell;
            cell = new Cell() { CellReference = reference };
            Cell next = row.Elements<Cell>().FirstOrDefault(c => c.CellReference != null && RangeAddressConverterUtil.ColumnReference2Index(c.CellReference) > columnIndex);
            if (next == null)
                row.Append(cell);
            else
                row.InsertBefore(cell, next);
            return cell;
        }
    }
}
