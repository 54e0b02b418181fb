/*
 * Adds a check for whether a named worksheet's used range is empty.
 */
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelUtil
    {
        bool IsUsedRangeEmpty(string workbookName, string worksheetName);
    }
}
