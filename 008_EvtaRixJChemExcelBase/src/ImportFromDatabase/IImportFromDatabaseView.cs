/*
 * Declares a tabbed database import view that embeds search, in-mapper and column-mapper subviews
 * and switches between its tab pages. It shows search results from MoleculeTable and DataTable and
 * asks through message boxes. It reports to an IImportFromDatabaseViewObserver.
 */
using System.Data;

using EvtaRix.JChemExcel.Base.Controls;
using EvtaRix.NET.Base.Data;
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.JChem;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseView : IBackgroundWorkerView
    {
        IImportFromDatabaseViewObserver Presenter { get; set; }
        ISearchView SearchView { get; set; }
        IExcelInMapperView ExcelMapperView { get; set; }
        /// <summary>
        /// Unlike SearchView and ExcelMapperView, this subview has no setter and cannot be replaced
        /// by the caller.
        /// </summary>
        IExcelColumnMapperView ExcelColumnMapperView { get; }
        
        bool AllowTabChanged { get; set; }
        void SelectTabPage(ImportFromDatabaseTabPages page);
        void SelectQueryTab();
        void SelectMappingTab();
        bool IsQueryTabSelected();
        bool IsMappingTabSelected();
        bool StopEnabled { get; set; }
        /// <summary>
        /// PopulateColumns and SetSelectedRows take a MoleculeTable, whereas MergeSearchResult
        /// takes a plain DataTable.
        /// </summary>
        void PopulateColumns(EvtaRix.NET.Base.Data.MoleculeTable tbl);
        void ClearDataSource();
        void MergeSearchResult(DataTable tbl);
        void SetSelectedRows(MoleculeTable tbl);
        void SetResultText(string text);
        void ShowMessageBox(string message, string caption);
        /// <summary>
        /// The answer comes back as the bool return value, so the caller has it as soon as the call
        /// returns.
        /// </summary>
        bool ShowYesNoMessageBox(string message, string caption);

        IButton CloseButton { get; }

    }
}
