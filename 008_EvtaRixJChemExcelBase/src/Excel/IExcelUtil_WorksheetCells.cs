/*
 * Declares the Excel utility's cell-level members: structure and shape conversion, comment images
 * and comment visibility, row and column edits, formula and value reads and writes, shapes and OLE
 * objects. Most members mirror the application adapter members of the same name, but a few
 * signatures differ, as noted at those members.
 */
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelUtil
    {
        /// <summary>
        /// Converting a shape needs no image type, while the two members below take the target
        /// StructureImageType.
        /// </summary>
        void ConvertShapeToSysStructure(WorkbookRangeIndex workbookRangeIndex);

        void ConvertSysStructureToShape(WorkbookRangeIndex workbookRangeIndex, StructureImageType imageType);

        void CopySysStructureToShape(WorkbookRangeIndex workbookRangeIndex, StructureImageType imageType);


        /// <summary>
        /// A settable image type, declared the same way as on the application adapter.
        /// </summary>
        StructureImageType StructureImageType
        {
            get;
            set;
        }
    
        /// <summary>
        /// Comments can be cleared for a whole workbook by name or for one named worksheet.
        /// </summary>
        void ClearWorkBookComments(string workbookName);
        
        void ClearWorksheetComments(string workbookName, string worksheetName);

        /// <summary>
        /// Named ClearSelection here, where the adapter declares ClearSelectionComments; both take
        /// no arguments.
        /// </summary>
        void ClearSelection();

        /// <summary>
        /// Returns a WorkbookRangeIndex for the selection, while SelectCell takes a bare
        /// RangeIndex.
        /// </summary>
        WorkbookRangeIndex GetSelection();

        void SelectCell(RangeIndex rangeIndex);

        /// <summary>
        /// Both comment image members take an image file path plus molecule data and its format as
        /// strings.
        /// </summary>
        void AddOrReplaceCellCommentImage(WorkbookRangeIndex workbookRangeIndex, string imageFile, string moleculeData, string moleculeFormat);


        void AddOrReplaceCellCommentImageSizeToDefault(WorkbookRangeIndex workbookRangeIndex, string imageFile, string moleculeData, string moleculeFormat);


        /// <summary>
        /// Show and hide take no arguments, so they name no workbook or sheet.
        /// </summary>
        void HideStructureComments();

        void ShowStructureComments();

        /// <summary>
        /// Row indexes are an int array, while ShowAllRows takes only the workbook and sheet names.
        /// </summary>
        void HideRows(string workbookName, string worksheetName, int[] rowIndexes);

        void ShowAllRows(string workbookName, string worksheetName);

        void InsertRowAbove(WorkbookRangeIndex workbookRangeIndex);

        void AutoFitCells(string workbookName, string worksheetName, MultipleRangeIndex rangeIndexes);

        /// <summary>
        /// Takes only an address, unlike the adapter's SizeRange, which also takes a
        /// System.Drawing.Size.
        /// </summary>
        void SizeRange(string workbookName, string worksheetName, string address);

        /// <summary>
        /// Uses the fully qualified RangeSettings type, the same type the adapter's FormatRange
        /// takes through its alias.
        /// </summary>
        void FormatRange(WorkbookRangeIndex workbookRangeIndex, EvtaRix.JChemExcel.Base.Settings.RangeSettings rangeSettings);

        void InsertColumnLeft(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Source and destination are each a workbook and worksheet name pair, and the rows are
        /// listed by index.
        /// </summary>
        void CopyRows(string sourceWorkbookName, string sourceWorksheetName, string destinationWorkbookName, string destinationWorksheetName, int[] rowIndexes);

        /// <summary>
        /// Formula and value reads each come in an object form and a string form.
        /// </summary>
        object GetCellFormula(WorkbookRangeIndex workbookRangeIndex);

        string GetCellFormulaAsString(WorkbookRangeIndex workbookRangeIndex);

        object GetCellValue(WorkbookRangeIndex workbookRangeIndex);

        string GetCellValueAsString(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// These range reads return object[,], except the structure function read, which returns
        /// JCFunction[,].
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

        object[,] GetUsedRangeValuesFromColumns(WorkbookRangeIndex workbookRangeIndex, int columnCount);

        /// <summary>
        /// Returns a bool array for the rows of the range.
        /// </summary>
        bool[] GetRangeRowsHidden(WorkbookRangeIndex workbookRangeIndex);

        List<ColumnIndexValuesPair> GetUsedRangeWithCommentColumnIndexValuesPairs(string workbookName, string worksheetName);

        /// <summary>
        /// The used range can be read as an address string or, below, as a RangeIndex.
        /// </summary>
        string GetUsedRangeAddress(string workbookName, string worksheetName);

        RangeIndex GetUsedRangeRangeIndex(string workbookName, string worksheetName);

        void SetCellValue(WorkbookRangeIndex workbookRangeIndex, object value);

        void SetCellFormula(WorkbookRangeIndex workbookRangeIndex, object formula);

        /// <summary>
        /// Unlike the adapter's version, this takes no number format string.
        /// </summary>
        void SetRangeValuesOneByOne(WorkbookRangeIndex workbookRangeIndex, object[,] values);

        void SetRangeFormulasOneByOne(WorkbookRangeIndex workbookRangeIndex, object[,] formulas);

        void SetPrintCommentsInPlaceForWorksheets(string workbookName);

        /// <summary>
        /// Width and height are int values named in pixels, and the method returns a string.
        /// </summary>
        string AddPictureFromFile(WorkbookRangeIndex workbookRangeIndex, string fileFullName, int pixelWidth, int pixelHeight);

        void DeleteShape(string workbookName, string worksheetName, string shapeName);

        /// <summary>
        /// Takes the same pixel size parameters as AddPictureFromFile, for a shape found by name.
        /// </summary>
        void FormatShape(WorkbookRangeIndex workbookRangeIndex, string shapeName, int pixelWidht, int pixelHeight);

        string SetShapeName(string workbookName, string worksheetName, string oldShapeName, string newShapeName);

        /// <summary>
        /// Returns an object and hands back a name through the out parameter, which every
        /// implementer must assign before returning.
        /// </summary>
        object AddOleObject(string workbookName, string worksheetName, object classType, int pixelWidth, int pixelHeight, out string name);
    }
}
