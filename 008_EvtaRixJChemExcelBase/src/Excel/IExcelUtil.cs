using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelUtil
    {
        void ProtectSheet(string workbookName, string worksheetName);

        void UnProtectSheet(string workbookName, string worksheetName);

        bool IsBusy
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
    }
}
