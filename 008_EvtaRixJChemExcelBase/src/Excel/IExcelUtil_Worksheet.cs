/*
 * Declares the Excel utility's worksheet members: validating names, and activating, adding,
 * renaming, deleting, clearing and listing sheets. Each signature here matches the member of the
 * same name in the application adapter's worksheet members.
 */
using System.Collections.Generic;
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelUtil
    {
        bool ValidateSheetName(string name);

        string ActiveSheetName
        {
            get;
        }

        void ActivateSheet(WorkbookRangeIndex wri);

        void ActivateSheet();

        string AddWorksheetAfterLast(string workbookName, string name);

        string AddHiddenWorksheet(string workbookName, string name);

        void RenameWorksheet(string workbookName, string worksheetName, string newWorksheetName);

        void DeleteWorksheet(string workbookName, string worksheetName);

        void ClearActiveSheet();

        void ClearWorksheet(string workbookName, string worksheetName);

        IEnumerable<string> GetWorksheetNames(string workbookName);

        IEnumerable<string> GetVisibleWorksheetNames(string workbookName);
    }
}
