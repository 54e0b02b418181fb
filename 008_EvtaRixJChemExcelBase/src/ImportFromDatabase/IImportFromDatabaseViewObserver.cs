/*
 * Presenter contract for the database import view. It covers click and tab handlers, enabled flags
 * for search, map and connection actions, the current tab, selected columns, the search result and
 * column check handlers. Through INotifyPropertyChanged the view can follow these values as they
 * change.
 */
using System.ComponentModel;
using EvtaRix.JChemExcel.Base.ExcelMapper;

namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseViewObserver : INotifyPropertyChanged
    {
        void AddConnectionClicked();

        void DeleteConnectionClicked();

        void OnDispose();

        void SearchClicked();

        void MapClicked();

        void StopClicked();

        void TabChanged(ImportFromDatabaseTabPages tabPage);

        ImportFromDatabaseTabPages CurrentPage { get; }

        BindingList<ISelectableExcelColumn> SelectedColumns { get; }
        
        EvtaRix.NET.Base.Data.MoleculeTable SearchResult { get; }

        void CancelRowSelecting();

        /// <summary>
        /// These take the concrete SelectableExcelColumn type, not ISelectableExcelColumn.
        /// </summary>
        void OnNodeChecked(SelectableExcelColumn node);
        void OnNodeUnchecked(SelectableExcelColumn node);

        bool SearchEnabled { get; }

        bool MapEnabled { get; }

        bool AddConnectionEnabled { get; }
        bool DeleteConnectionEnabled { get; }
        int SelectionCount { get; set; }
        
    }
}
