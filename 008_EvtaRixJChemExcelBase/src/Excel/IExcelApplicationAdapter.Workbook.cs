/*
 * Declares the Excel adapter's workbook members: adding and listing workbooks, the active workbook
 * and its window number, custom properties at document and sheet level, and the saved flag. Custom
 * properties are found by workbook name, plus worksheet name at sheet level. Their getters return
 * object, so callers must cast the result.
 */
using System.Collections.Generic;
using JCT = EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelApplicationAdapter
    {
        string AddWorkbook();

        IEnumerable<string> GetWorkbookNames();

        string ActiveWorkbookName
        {
            get;
        }

        int ActiveWorkbookWindowNumber
        {
            get;
        }

        bool IsWorkbookOpen();

        void AddOrSetCustomDocumentProperty(string workbookName, string name, string value);

        object GetCustomDocumentProperty(string workbookName, string name);

        void AddOrSetCustomProperty(string workbookName, string worksheetName, string name, string value);

        object GetCustomProperty(string workbookName, string worksheetName, string name);

        void DeleteCustomProperty(string workbookName, string worksheetName, string name);

        /// <summary>
        /// The saved flag can be set with SetWorkbookSaved and read back with GetWorkbookSaved.
        /// </summary>
        void SetWorkbookSaved(string workbookName, bool saved);

        bool GetWorkbookSaved(string workbookName);
    }
}
