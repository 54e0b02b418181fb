/*
 * Declares a view for choosing Excel columns, filled from a BindingList of selectable columns. It
 * holds a settable observer, sets check states and a count text, removes columns by name, exposes
 * the selected row, and declares filtering and loading field options from a file.
 */
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IExcelColumnMapperView
    {
        IExcelColumnMapperViewObserver Observer
        {
            get;
            set;
        }

        void Clear();
        void SetColumns(BindingList<ISelectableExcelColumn> columns);
        string SelectedColumnCountInfo { set; }
        void RemoveColumnByName(string name);
        string GetColumnName(int index);
        ISelectableExcelColumn GetColumn(int index);

        void SetColumnCheckState(ISelectableExcelColumn name, bool isChecked);

        object SelectedRow
        {
            get;
        }

        void ApplyColumnFilter();
        void LoadFieldOption(string fileName);
    }
}
