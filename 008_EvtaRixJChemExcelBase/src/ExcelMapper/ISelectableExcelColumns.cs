/*
 * Declares an observable collection of selectable worksheet columns split into structure columns
 * and data columns. Callers can build it, look columns up, select or deselect them, and read
 * names, addresses and indexes of the whole set or of the selected subset. Columns can be found by
 * display name, name, address or index. Several queries come in pairs that include or exclude
 * structure columns. The exposed BindingList and the two change-notification interfaces let UI
 * bind to it directly.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    /// <summary>
    /// Two separate notification contracts are inherited, the library's INotifyCollectionChanged
    /// and the framework's INotifyPropertyChanged, so implementers raise both kinds of event.
    /// </summary>
    public interface ISelectableExcelColumns : EvtaRix.NET.Base.Collections.INotifyCollectionChanged,
        System.ComponentModel.INotifyPropertyChanged
    {
        void Add(ISelectableExcelColumn column);
        void AddIfNotContains(ISelectableExcelColumn column);
        void AddIfNotContainsName(ISelectableExcelColumn column);
        /// <summary>
        /// A contiguous block is added either from a start and end column index, or from a name
        /// array placed from startColumnIndex on; the three-argument overload also takes the
        /// initial selected flag.
        /// </summary>
        void AddIndexedRange(int startColumnIndex, int endColumnIndex);
        void AddIndexedRange(string[] columnNames, int startColumnIndex);
        void AddIndexedRange(string[] columnNames, int startColumnIndex, bool selected);
        /// <summary>
        /// AddressOf returns only the address string for a display name, while the By... lookups
        /// below return the column object itself.
        /// </summary>
        string AddressOf(string displayName);
        ISelectableExcelColumn ByColumnAddress(string columnAddress);
        ISelectableExcelColumn ByDisplayName(string displayName);
        ISelectableExcelColumn ByName(string name);
        /// <summary>
        /// ByZeroBasedIndex, IsStructureColumn and the int overloads of Deselect and
        /// SelectByZeroBasedIndex name their argument a zero-based list position. The column
        /// indexes taken by AddIndexedRange and SetStructureColumns carry no stated base, so don't
        /// mix the two kinds without checking.
        /// </summary>
        ISelectableExcelColumn ByZeroBasedIndex(int index);
        void ClearAll();
        String[] ColumnDisplayNames { get; }
        String[] ColumnNames { get; }
        /// <summary>
        /// Columns is typed as a mutable BindingList, so a caller holding it can change the list
        /// without going through the methods declared here.
        /// </summary>
        System.ComponentModel.BindingList<ISelectableExcelColumn> Columns { get; }
        int Count { get; }
        void Deselect(ISelectableExcelColumn column);

        /// <summary>
        ///   Deselects a column
        /// </summary>
        /// <param name = "zerobasedListIndex">The zero-based position of the column to deselect in the list.</param>
        void Deselect(int zerobasedListIndex);
        /// <summary>
        /// Deselection by kind takes two calls, one for data columns and one for structure columns;
        /// no single DeselectAll is declared.
        /// </summary>
        void DeselectAllDataColumn();
        void DeselectAllStructureColumn();
        bool HasDataColumn { get; }
        bool HasSelectedDataColumn { get; }
        bool HasSelectedStructureColumn { get; }
        bool HasStructureColumn { get; }
        int IndexOf(string displayName);
        int IndexOf(ISelectableExcelColumn selectableExcelColumn);
        bool IsStructureColumn(int zerobasedListIndex);
        void RemoveIndexes(IEnumerable<int> columnIndexes);
        void Select(ISelectableExcelColumn column);
        void SelectAll();
        void SelectAllDataColumn();
        void SelectByDisplayName(string displayName);
        void SelectByName(string name);

        /// <summary>
        ///   Selects a column
        /// </summary>
        /// <param name = "zerobasedListIndex">The zero-based position of the column to select in the list.</param>
        void SelectByZeroBasedIndex(int zerobasedListIndex);
        /// <summary>
        /// The IEnumerable results below are not typed as snapshots, so copy one (for example with
        /// ToList) before changing the selection while iterating it.
        /// </summary>
        String[] SelectedColumnDisplayNames { get; }
        /// <summary>
        /// Returns the display names of the selected columns excluding structure columns.
        /// </summary>
        IEnumerable<string> SelectedColumnDisplayNamesExcludingStructureColumns { get; }
        /// <summary>
        /// Returns with a collection of selected indexes excluding structure columns
        /// </summary>
        IEnumerable<int> SelectedColumnIndexesExcludingStructureColumns { get; }
        String[] SelectedColumnNames { get; }
        IEnumerable<string> SelectedColumnNamesExcludingStructureColumns { get; }
        IEnumerable<string> SelectedColumnNamesOrAddressExcludingStructureColumns { get; }
        IEnumerable<ISelectableExcelColumn> SelectedColumns { get; }
        IEnumerable<ISelectableExcelColumn> SelectedColumnsExcludingStructureColumns { get; }
        int SelectedCount { get; }
        /// <summary>
        /// These index arrays share the int[] type that SetStructureColumns takes, so
        /// StructureColumnIndexes can be passed back to it unchanged.
        /// </summary>
        int[] SelectedStructureColumnIndexes { get; }
        IEnumerable<ISelectableExcelColumn> SelectedStructureColumns { get; }
        void SelectFirstStructureColumn();
        void SelectTop(int number);
        /// <summary>
        /// The structure set defined here is what separates the ...ExcludingStructureColumns
        /// queries from the rest.
        /// </summary>
        void SetStructureColumns(int[] columnIndexes);
        string[] StructureColumnAddresses { get; }
        string[] StructureColumnDisplayNames { get; }
        int[] StructureColumnIndexes { get; }
        string[] StructureColumnNames { get; }
    }
}
