/*
 * Declares the Excel adapter's worksheet members: activating, adding, renaming, clearing and
 * listing sheets, and reading and writing cells, formulas and ranges. It also covers row and
 * column edits, shapes and structure images, cursor handling and visible-range queries. Many
 * members find their target by a WorkbookRangeIndex or by workbook and worksheet names. Reads
 * return single objects, strings or two-dimensional arrays, while bulk writes take two-dimensional
 * arrays in the OneByOne members.
 */
using System.Collections.Generic;
using JCT = EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelApplicationAdapter
    {
        string ActiveSheetName
        {
            get;
        }

        /// <summary>
        /// This overload takes a WorkbookRangeIndex to pick the sheet; the overload below takes no
        /// arguments.
        /// </summary>
        void ActivateSheet(WorkbookRangeIndex wri);

        void ActivateSheet();

        /// <summary>
        /// Both add members take a requested name and return a string.
        /// </summary>
        string AddWorksheetAfterLast(string workbookName, string name);

        string AddHiddenWorksheet(string workbookName, string name);

        void RenameWorksheet(string workbookName, string worksheetName, string newWorksheetName);

        void DeleteWorksheet(string workbookName, string worksheetName);

        void ClearActiveSheet();

        void ClearWorksheet(string workbookName, string worksheetName);

        void ShowAllDataOnActiveSheet();

        void PasteStructureSpreadsheet();
        /// <summary>
        /// skipHeaderRow is passed with the range to sort.
        /// </summary>
        void SortWorksheet(WorkbookRangeIndex workbookRangeIndex, bool skipHeaderRow);
        /// <summary>
        /// GetActiveCell returns a full WorkbookRangeIndex, whereas GetActiveCellIndex returns only
        /// a RangeIndex.
        /// </summary>
        WorkbookRangeIndex GetActiveCell();

        WorkbookRangeIndex GetSelection();

        /// <summary>
        /// Takes a bare RangeIndex with no workbook or sheet name.
        /// </summary>
        void SelectCell(RangeIndex rangeIndex);

        bool IsUsedRangeEmpty(string workbookName, string worksheetName);

        /// <summary>
        /// Validates a name given as a plain string, with no workbook argument.
        /// </summary>
        bool ValidateSheetName(string name);

        IEnumerable<string> GetWorksheetNames(string workbookName);

        /// <summary>
        /// Takes the same workbook name as GetWorksheetNames and also returns an enumerable of
        /// names.
        /// </summary>
        IEnumerable<string> GetVisibleWorksheetNames(string workbookName);

        /// <summary>
        /// Takes one or more ranges as a MultipleRangeIndex within one named worksheet.
        /// </summary>
        void AutoFitCells(string workbookName, string worksheetName, MultipleRangeIndex rangeIndexes);

        /// <summary>
        /// The size is a System.Drawing.Size, the same type GetRangeSize returns, so a size that
        /// has been read can be passed back in.
        /// </summary>
        void SizeRange(string workbookName, string worksheetName, string address, System.Drawing.Size size);

        System.Drawing.Size GetRangeSize(string workbookName, string worksheetName, string address);

        /// <summary>
        /// Formatting comes from a RangeSettings object in the Settings namespace, reached here
        /// through the JCT alias.
        /// </summary>
        void FormatRange(WorkbookRangeIndex workbookRangeIndex, JCT.RangeSettings rangeSettings);


        void HideStructureComments();

        void ShowStructureComments();

        /// <summary>
        /// Row indexes are passed as an int array, while ShowAllRows takes no row list.
        /// </summary>
        void HideRows(string workbookName, string worksheetName, int[] rowIndexes);

        void ShowAllRows(string workbookName, string worksheetName);

        void InsertRowAbove(WorkbookRangeIndex workbookRangeIndex);

        void InsertColumnLeft(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Takes both a range index and an explicit array of row indexes.
        /// </summary>
        void DeleteRows(WorkbookRangeIndex workbookRangeIndex, int[] rowIndexes);

        /// <summary>
        /// The work to run before copying is passed as a System.Action delegate.
        /// </summary>
        void CopyRangeAfter(System.Action taskBeforeCopy);

        /// <summary>
        /// Source and destination are each given as a workbook and worksheet name pair, and the
        /// rows are listed by index.
        /// </summary>
        void CopyRows(string sourceWorkbookName, string sourceWorksheetName, string destinationWorkbookName, string destinationWorksheetName, int[] rowIndexes);

        /// <summary>
        /// Formula and value reads come in object and string forms, and the string forms spare
        /// callers a cast.
        /// </summary>
        object GetCellFormula(WorkbookRangeIndex workbookRangeIndex);

        string GetCellFormulaAsString(WorkbookRangeIndex workbookRangeIndex);

        object GetCellValue(WorkbookRangeIndex workbookRangeIndex);

        string GetCellValueAsString(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// These range reads return object[,], while GetRangeStructureFormulaFunctions returns a
        /// typed JCFunction[,].
        /// </summary>
        object[,] GetRangeFormulas(WorkbookRangeIndex workbookRangeIndex);

        object[,] GetRangeStructureFormulas(WorkbookRangeIndex workbookRangeIndex);

        JCFunction[,] GetRangeStructureFormulaFunctions(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Both parameters are ref, so the implementation may replace the caller's range object and
        /// workbook name.
        /// </summary>
        JCFunctionParameter GetFunctionParam(ref object cellRange, ref string workbookName);

        /// <summary>
        /// Only the workbook name is passed, by ref.
        /// </summary>
        JCFunctionParameter GetFunctionParamForSelection(ref string workbookName);

        object[,] GetRangeValues(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// columnCount is passed together with the range index for reading from the used range.
        /// </summary>
        object[,] GetUsedRangeValuesFromColumns(WorkbookRangeIndex workbookRangeIndex, int columnCount);

        /// <summary>
        /// Returns a bool array for the rows of the range.
        /// </summary>
        bool[] GetRangeRowsHidden(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Returns a List of column-index and values pairs for the used range of a named worksheet.
        /// </summary>
        List<ColumnIndexValuesPair> GetUsedRangeWithCommentColumnIndexValuesPairs(string workbookName, string worksheetName);

        string GetUsedRangeAddress(string workbookName, string worksheetName);

        RangeIndex GetActiveCellIndex();

        RangeIndex GetUsedRangeRangeIndex(string workbookName, string worksheetName);

        /// <summary>
        /// Takes the previous PaneMultipleRangeIndex and a window number index along with the
        /// workbook name and the ignorePaneInfo flag.
        /// </summary>
        PaneMultipleRangeIndex GetVisibleRangeIndex(string workbookName, int windowNumberIndex, PaneMultipleRangeIndex prev, bool ignorePaneInfo);

        /// <summary>
        /// The three cursor members take no arguments and return nothing.
        /// </summary>
        void RestoreCursor();

        void SaveCursorState();

        void SetWaitCursor();

        void SetCellValue(WorkbookRangeIndex workbookRangeIndex, object value);

        void SetCellFormula(WorkbookRangeIndex workbookRangeIndex, object formula);

        /// <summary>
        /// Takes a number format string along with the values, while SetRangeFormulasOneByOne takes
        /// formulas only.
        /// </summary>
        void SetRangeValuesOneByOne(WorkbookRangeIndex workbookRangeIndex, object[,] values, string numberFormat);

        void SetRangeFormulasOneByOne(WorkbookRangeIndex workbookRangeIndex, object[,] formulas);

        void SetPrintCommentsInPlaceForWorksheets(string workbookName);

        /// <summary>
        /// Returns an object and hands a name back through the out parameter, which every
        /// implementer must assign before returning.
        /// </summary>
        object AddOleObject(string workbookName, string worksheetName, object classType, int pixelWidth, int pixelHeight, out string name);

        /// <summary>
        /// Width and height are int values named in pixels, and the method returns a string.
        /// </summary>
        string AddPictureFromFile(WorkbookRangeIndex workbookRangeIndex, string fileFullName, int pixelWidth, int pixelHeight);

        void DeleteShape(string workbookName, string worksheetName, string shapeName);

        void FormatShape(WorkbookRangeIndex workbookRangeIndex, string shapeName, int pixelWidht, int pixelHeight);

        void FitStructuresToCells(string workbookName, string worksheetName);

        /// <summary>
        /// Takes a double ratio, while ResizeStructuresInSelection takes an absolute width and
        /// height instead.
        /// </summary>
        void ResizeStructures(double ratio);

        void ResizeSelectedStructures(double ratio);

        void ResizeStructuresInSelection(int width, int height);

        /// <summary>
        /// Widths and heights are passed as separate object[,] arrays.
        /// </summary>
        void SizeRangeCells(WorkbookRangeIndex workbookRangeIndex, object[,] widths, object[,] heights);

        /// <summary>
        /// Takes the old and new shape names and returns a string.
        /// </summary>
        string SetShapeName(string workbookName, string worksheetName, string oldShapeName, string newShapeName);

        /// <summary>
        /// Read-only and typed as object, so callers must cast it.
        /// </summary>
        object CTPFactory
        {
            get;
        }
    }
}
