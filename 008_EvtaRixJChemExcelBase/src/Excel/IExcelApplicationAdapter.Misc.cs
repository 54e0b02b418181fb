/*
 * Declares the Excel adapter's printing and update brackets, workbook refresh, sheet protection,
 * drawing control, settings, dialogs and status text. It also gives access to the window adapter,
 * the glass window and the structure sheet storage. The Begin and End members for printing and for
 * updates take the same arguments, so callers can close each bracket with the names they opened it
 * with.
 */
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelApplicationAdapter
    {
        IExcelVersionSpecificLimitations ExcelVersionSpecificLimitations
        {
            get;
            set;
        }

        void BeginPrintWorkbook(string workbookName);

        void EndPrintWorkbook(string workbookName);

        void BeginUpdate(string workbookName, string worksheetName);

        void RefreshActiveWorkboook(bool eraseBackground);

        /// <summary>
        /// Takes the same eraseBackground flag as RefreshActiveWorkboook; the name marks a deferred
        /// form of that refresh.
        /// </summary>
        void RefreshActiveWorkboookLater(bool eraseBackground);

        void RefreshAllWorkboook(bool eraseBackground);

        void RefreshSelection();

        void EndUpdate(string workbookName, string worksheetName);

        void ProtectSheet(string workbookName, string worksheetName);

        void ProtectSheetAll(string workbookName, string worksheetName);

        void UnProtectSheet(string workbookName, string worksheetName);


        bool IsBusy
        {
            get;
            set;
        }


        void HighlightActiveCell(bool bEnable);


        bool IsISISWorkbook();


        /// <summary>
        /// Takes input and output file names and reports success as a bool.
        /// </summary>
        bool ConvertISISToJC4XL(string inFName, string outFName);

        string GetWorkbookPath();

        /// <summary>
        /// Enables the drawing.
        /// </summary>
        void EnableDrawing();

        /// <summary>
        /// This overload takes the workbook info by ref, so the implementation may replace the
        /// caller's object; skipRefresh is passed alongside it.
        /// </summary>
        void EnableDrawing(ref object workbookInfo, bool skipRefresh);
        /// <summary>
        /// Returns a bool, unlike both EnableDrawing overloads, which return nothing.
        /// </summary>
        bool DisableDrawing();

        bool IsSplashAdjustable();

        IJChemExcelSettings Settings
        {
            get;
            set;
        }

        string[] GetAllSysStructuresWorkbook(string workbookName);

        /// <summary>
        /// Save the workbook changes; for shell to be able to call
        /// it through the abstract excel adapter.
        /// </summary>
        void SaveWorkbook(string workbookName);

        IExcelWindowAdapter ExcelWindowAdapter{
            get;
        }

        /// <summary>
        /// The storage property is settable, so the instance can be swapped after the adapter
        /// exists.
        /// </summary>
        EvtaRix.JChemExcel.Base.StructureSheet.IApplicationStructureSheetStorage ApplicationStructureSheetStorage{ get; set; }

        /// <summary>
        /// Both range queries return a two-dimensional array for the range given by the workbook
        /// range index.
        /// </summary>
        CellRangeInfo[,] GetCellRangeInfos(WorkbookRangeIndex wri);

        FormatAndText[,] GetCellFormatAndText(WorkbookRangeIndex wri);

        /// <summary>
        /// Takes worksheet drawing info and returns a Win32 RECT for the visible range.
        /// </summary>
        EvtaRix.JChemExcel.Base.Win.Win32.RECT GetVisibleRangeRectangle(WorksheetDrawingInfo workbookInfo);

        /// <summary>
        /// Tests a Win32 POINT given in the platform's point structure.
        /// </summary>
        bool IsCellPoint(EvtaRix.JChemExcel.Base.Win.Win32.POINT point);

        /// <summary>
        /// Takes the selection as an object, while IsSelectionAll takes it as a string.
        /// </summary>
        bool IsSelectionEntire(object sel);

        bool IsSelectionAll(string sel);

        void UpdateFormulaBar(WorkbookRangeIndex target, string text);

        void ShowMessageBox(string text, string caption);
        void ShowWarningMessageBox(string text, string caption);

        /// <summary>
        /// This is the only message box member here that returns the user's choice, as a bool.
        /// </summary>
        bool ShowYesNoMessageBox(string text, string caption);
        
		/// <summary>
		/// doRefresh is passed together with the new status text.
		/// </summary>
		void SetStatusText(string text, bool doRefresh);

        /// <summary>
        /// Read-only; the glass window itself offers Show, Hide, its own SetStatusText and a
        /// Visible flag.
        /// </summary>
        IExcelGlassWindow GlassWindow {
            get;
        }
    }
}
