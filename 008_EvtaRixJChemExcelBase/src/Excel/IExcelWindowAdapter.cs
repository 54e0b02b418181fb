/*
 * Declares window-level access that returns native IntPtr handles for Excel's application,
 * workbook and other windows and reports popup and active-process state. It also activates the
 * application window and updates formula bar text for a target range. The workbook window handle
 * is looked up by a caption string.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelWindowAdapter
    {
        bool HasPopupWindowOpen
        {
            get;
        }

        bool HasPopupWindowOpen2
        {
            get;
        }

        IntPtr GetWorkbookWorkbookWindowHandle(string workbookCaption);

        IntPtr GetActiveWorkbookWindowHandle();

        IntPtr GetBackStageViewWindowHandle();

        IntPtr GetEditorWindowHandle();

        IntPtr GetPrintProgressWindowHandle();

        IntPtr GetFormulaBarWindowHandle();

        IntPtr GetApplicationWindowHandle();

        IntPtr GetStatusWindowHandle();

        void ActivateApplicationWindow();

        bool IsWindowActiveProcessWindow();

        void UpdateFormulaBarText(WorkbookRangeIndex target, string text);
    }
}
