/*
 * Keeps an ordered list of spreadsheet column descriptors and tracks which ones are selected. A
 * column counts as a structure column when its Type is Structure; every other column is a data
 * column. The public add methods go through AddWithoutOnCollectionChanged, which also sets the
 * hasDataColumn/hasStructureColumn flags, and then raise one CollectionChanged event per call.
 * Select and Deselect raise PropertyChanged only when a column's Selected value actually flips,
 * and Select deselects any other selected structure column. The query properties filter the list
 * again by Type and Selected each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Collections;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class SelectableExcelColumns : ISelectableExcelColumns, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Returned as is by Columns; as a BindingList it raises its own ListChanged events,
        /// separate from this class's CollectionChanged event.
        /// </summary>
        private readonly BindingList<ISelectableExcelColumn> columns;
        /// <summary>
        /// Backing delegates for the explicit event accessors; they stay null until a handler
        /// subscribes, which is why OnCollectionChanged checks for null.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHandler = null;
        private NotifyCollectionChangedEventHandler onCollectionChangedEventHandler = null;
        /// <summary>
        /// Set when a column of that kind is added and reset only by ClearAll; RemoveIndexes does
        /// not recompute them, and retyping a column in SetStructureColumns leaves hasDataColumn
        /// unchanged.
        /// </summary>
        private bool hasDataColumn=false;
        private bool hasStructureColumn=false;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChangedEventHandler += value; }
            remove { propertyChangedEventHandler -= value; }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { onCollectionChangedEventHandler += value; }
            remove { onCollectionChangedEventHandler -= value; }
        }

        public SelectableExcelColumns()
        {
            columns = new BindingList<ISelectableExcelColumn>();
        }

        #region Adding

        public void Add(ISelectableExcelColumn column)
        {
            // The list is updated before the event is raised, so handlers already see the new
            // column.
            AddWithoutOnCollectionChanged(column);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, column));
        }

        private void AddWithoutOnCollectionChanged(ISelectableExcelColumn column)
        {
            columns.Add(column);
            // Reads column.Type, so a column whose Type is null throws here.
            if (!IsStructureColumn(column))
            {
                hasDataColumn = true;
            }
            else
            {
                hasStructureColumn = true;
            }
        }

        public void AddIfNotContains(ISelectableExcelColumn column)
        {
            // Contains uses the column objects' own equality, so two distinct objects with the
            // same name are both added.
            if (!columns.Contains(column)) Add(column);
        }

        public void AddIfNotContainsName(ISelectableExcelColumn column)
        {
            // Compares names with ordinal, case-sensitive string equality, unlike the
            // case-insensitive ByName lookup.
            if (!ColumnNames.Contains(column.Name)) Add(column);
        }

        /// <summary>
        /// The range is inclusive: start 2 and end 4 add three columns with indexes 2, 3 and 4. If
        /// end is below start, nothing is added, but an Add event with an empty list is still
        /// raised.
        /// </summary>
        public void AddIndexedRange(int startColumnIndex, int endColumnIndex)
        {
            var newItems = new List<ISelectableExcelColumn>();
            for (int i = startColumnIndex; i <= endColumnIndex; i++)
            {
                var sec = new SelectableExcelColumn(i);
                AddWithoutOnCollectionChanged(sec);
                newItems.Add(sec);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newItems));
        }

        public void AddIndexedRange(string[] columnNames, int startColumnIndex)
        {
            AddIndexedRange(columnNames, startColumnIndex, false);
        }

        /// <summary>
        /// Indexes count up from startColumnIndex, so names ["A","B"] with start 5 get indexes 5
        /// and 6. Selected is set directly, so no PropertyChanged is raised and the
        /// single-structure rule in Select does not apply.
        /// </summary>
        public void AddIndexedRange(string[] columnNames, int startColumnIndex, bool selected)
        {

            int index = startColumnIndex;
            var newItems = new List<ISelectableExcelColumn>();
            foreach (string name in columnNames)
            {
                ISelectableExcelColumn column = new SelectableExcelColumn(name, index);
                column.Selected = selected;
                newItems.Add(column);
                AddWithoutOnCollectionChanged(column);
                index++;
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newItems));
        }

        #endregion Adding

        #region SetStructureColumns

        /// <summary>
        /// Matches on each column's Index property, not its list position, and walks the list in
        /// order. The first match keeps its Selected state, and later matches are deselected
        /// directly without PropertyChanged. For example, with indexes [3,7] and both columns
        /// selected, column 3 stays selected and column 7 is cleared. Structure columns not named
        /// in the array keep their type.
        /// </summary>
        public void SetStructureColumns(int[] columnIndexes)
        {
            int structureColumnCount = 0;
            foreach (ISelectableExcelColumn column in columns)
            {
                if (!columnIndexes.Contains(column.Index)) continue;
                structureColumnCount++;
                column.Type = typeof(Structure);
                hasStructureColumn = true;
                if (structureColumnCount > 1) column.Selected = false;
            }
        }

        #endregion SetStructureColumns

        #region Getting columns by many possibilities

        /// <summary>
        /// Returns the column's Index property, whereas IndexOf(column) returns its list position.
        /// ByDisplayName uses First, so both this method and AddressOf throw
        /// InvalidOperationException when no display name matches.
        /// </summary>
        public int IndexOf(string displayName)
        {
            return ByDisplayName(displayName).Index;
        }

        public int IndexOf(ISelectableExcelColumn selectableExcelColumn)
        {
            return columns.IndexOf(selectableExcelColumn);
        }

        public string AddressOf(string displayName)
        {
            return ByDisplayName(displayName).ColumnAddress;
        }

        public ISelectableExcelColumn ByColumnAddress(string columnAddress)
        {
            // Returns null when no address matches, ignoring case.
            return columns.FirstOrDefault(
                x=>String.Equals(x.ColumnAddress, columnAddress, StringComparison.InvariantCultureIgnoreCase));
        }

        public ISelectableExcelColumn ByDisplayName(string displayName)
        {
            return columns.First(
                x => String.Equals(x.DisplayName, displayName, StringComparison.InvariantCultureIgnoreCase));
        }

        public ISelectableExcelColumn ByName(string name)
        {
            // Throws when no name matches; GetColumnByName returns null instead.
            return columns.First(
                x =>String.Equals(x.Name, name, StringComparison.InvariantCultureIgnoreCase));
        }

        public ISelectableExcelColumn ByZeroBasedIndex(int index)
        {
            // Uses the position in the list, not the Index property, and throws for a position
            // outside 0..Count-1.
            return columns[index];
        }

        public void RemoveIndexes(IEnumerable<int> columnIndexes)
        {
            // Takes a snapshot with ToArray first, because removing items from the list while the
            // lazy Where is still reading it would invalidate the enumeration. The Remove event is
            // raised even when nothing matched.
            ISelectableExcelColumn[] removed = columns.Where(x => columnIndexes.Contains(x.Index)).ToArray();
            removed.ForEach(_ => columns.Remove(_));
            OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove , removed));
        }

        #endregion Getting columns

        #region

        public void ClearAll()
        {
            // Both flags are reset with the list, because no column is left to justify them.
            columns.Clear();
            hasStructureColumn = false;
            hasDataColumn = false;
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void SelectAll()
        {
            // Each call selects one column, and selecting a structure column deselects the
            // structure columns already selected, so the outcome for structure columns depends on
            // list order.
            columns.ForEach(Select);
        }

        public void SelectAllDataColumn()
        {
            columns.Where(x => x.Type != typeof(Structure)).ForEach(Select);
        }

        public void SelectFirstStructureColumn()
        {
            // Guards the First call below, which would throw on a list with no structure column.
            if (StructureColumnIndexes.Count()==0) return;
            Select(columns.First(x => x.Type == typeof(Structure)));
        }

        public void SelectTop(int number)
        {
            // Follows list order; a number above Count selects every column, and zero or a
            // negative number selects none.
            columns.Take(number).ForEach(Select);
        }

        public void DeselectAllDataColumn()
        {
            columns.Where(x => x.Type != typeof(Structure)).ForEach(Deselect);
        }

        public void DeselectAllStructureColumn()
        {
            columns.Where(x => x.Type == typeof(Structure)).ForEach(Deselect);
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public int SelectedCount
        {
            get { return columns.Where(x => x.Selected).Count(); }
        }


        #endregion

        #region Selecting

        public void Select(ISelectableExcelColumn column)
        {
            // The old value is captured before the assignment so that the event and the structure
            // rule run only on a real change from unselected to selected.
            bool wasUnselected = !column.Selected;
            column.Selected = true;
            if (!wasUnselected) return;
            propertyChangedEventHandler.Raise(column, x => x.Selected);

            // Can have only one selected structure
            if (IsStructureColumn(column))
            {
                // Deselect only flips Selected and never changes the list, so the lazy
                // SelectedStructureColumns query can keep enumerating while it runs.
                foreach (var x in SelectedStructureColumns.Except(new[] { column })) Deselect(x);
            }
        }

        public void SelectByZeroBasedIndex(int zerobasedListIndex)
        {
            Select(this.columns[zerobasedListIndex]);
        }

        public void SelectByDisplayName(string displayName)
        {
            // A null name is ignored. Otherwise the match is exact and case-sensitive, unlike
            // ByDisplayName, and First throws when no column matches.
            if (displayName == null) return;
            Select(columns.First(x => x.DisplayName == displayName));
        }

        public void SelectByName(string name)
        {
            Select(columns.First(x => x.Name == name));
        }

        #endregion

        public ISelectableExcelColumn GetColumnByName(string name)
        {
            // With ignoreCase true, String.Compare uses the current culture, whereas ByName and
            // ByDisplayName use the invariant culture.
            return columns.FirstOrDefault(x=> String.Compare(x.Name, name, true)==0);
        }
        #region Deselections

        public void Deselect(ISelectableExcelColumn column)
        {
            // Mirrors Select: Selected is assigned in every case, but the event is raised only
            // when the column was selected before.
            bool wasSelected = column.Selected;
            column.Selected = false;
            if (!wasSelected) return;
            propertyChangedEventHandler.Raise(column, x => x.Selected);
        }

        public void Deselect(int zerobasedListIndex)
        {
            Deselect(this.columns[zerobasedListIndex]);
        }

        #endregion Selections

        #region Group access

        /// <summary>
        /// Changes made through this list bypass the flags and the CollectionChanged event.
        /// </summary>
        public BindingList<ISelectableExcelColumn> Columns
        {
            get{return columns;}
        }

        public IEnumerable<ISelectableExcelColumn> SelectedColumns
        {
            get
            {
                // The result is lazy, so each enumeration reflects the current selection.
                return columns.Where(x => x.Selected);
            }
        }

        public string[] ColumnNames
        {
            get { return columns.Select(x => x.Name).ToArray(); }
        }

        public string[] ColumnDisplayNames
        {
            get { return columns.Select(x => x.DisplayName).ToArray(); }
        }

        public int[] StructureColumnIndexes
        {
            get
            {
                return
                    columns.Where(x => x.Type == typeof(Structure)).Select(x => x.Index).ToArray();
            }
        }

        public int[] SelectedStructureColumnIndexes
        {
            get { return SelectedStructureColumns.Select(x => x.Index).ToArray(); }
        }

        public string[] StructureColumnAddresses
        {
            get
            {
                return columns
                    .Where(x => x.Type == typeof(Structure))
                    .Select(x => x.ColumnAddress)
                    .ToArray();
            }
        }

        public string[] StructureColumnNames
        {
            get
            {
                return columns
                    .Where(x => x.Type == typeof(Structure))
                    .Select(x => x.Name)
                    .ToArray();
            }
        }

        public string[] StructureColumnDisplayNames
        {
            get
            {
                return columns
                    .Where(x => x.Type == typeof(Structure))
                    .Select(x => x.DisplayName)
                    .ToArray();
            }
        }

        public string[] SelectedColumnNames
        {
            get
            {
                return SelectedColumns
                    .Select(x => x.Name)
                    .ToArray();
            }
        }

        public string[] SelectedColumnDisplayNames
        {
            get
            {
                // Takes each column's Text, whereas ColumnDisplayNames and
                // SelectedColumnDisplayNamesExcludingStructureColumns take DisplayName.
                return SelectedColumns
                    .Select(x => x.Text)
                    .ToArray();
            }
        }

        public IEnumerable<int> SelectedColumnIndexesExcludingStructureColumns
        {
            get
            {
                // This is an iterator, so the filter runs only when the caller enumerates the
                // result.
                foreach (ISelectableExcelColumn x in SelectedColumnsExcludingStructureColumns)
                {
                    yield return x.Index;
                }
            }
        }

        public IEnumerable<string> SelectedColumnNamesExcludingStructureColumns
        {
            get
            {
                foreach (ISelectableExcelColumn x in SelectedColumnsExcludingStructureColumns)
                {
                    yield return x.Name;
                }
            }
        }

        public IEnumerable<string> SelectedColumnNamesOrAddressExcludingStructureColumns
        {
            get
            {
                foreach (ISelectableExcelColumn x in SelectedColumnsExcludingStructureColumns)
                {
                    // Falls back to the column address when the name is null or empty.
                    yield return string.IsNullOrEmpty(x.Name)?x.ColumnAddress:x.Name;
                }
            }
        }

        public IEnumerable<string> SelectedColumnDisplayNamesExcludingStructureColumns
        {
            get
            {
                foreach (ISelectableExcelColumn x in SelectedColumnsExcludingStructureColumns)
                {
                    yield return x.DisplayName;
                }
            }
        }

        public IEnumerable<ISelectableExcelColumn> SelectedStructureColumns
        {
            get
            {
                return SelectedColumns.Where(x => x.Type == typeof(Structure));
            }
        }

        public IEnumerable<ISelectableExcelColumn> SelectedColumnsExcludingStructureColumns
        {
            get { return SelectedColumns.Where(x => x.Type != typeof(Structure)); }
        }

        public bool HasDataColumn
        {
            get { return hasDataColumn; }
        }

        public bool HasSelectedDataColumn
        {
            // Checked against the current Type and Selected values, unlike HasDataColumn, which
            // reads the stored flag.
            get { return SelectedColumnsExcludingStructureColumns.Count() > 0; }
        }

        public bool HasStructureColumn
        {
            get { return hasStructureColumn; }
        }

        public bool HasSelectedStructureColumn
        {
            get { return SelectedStructureColumns.Count() > 0; }
        }

        #endregion group

        #region IsStructureColumn

        public bool IsStructureColumn(int zerobasedListIndex)
        {
            // Takes a list position, not the column's Index property.
            return IsStructureColumn(this.columns[zerobasedListIndex]);
        }

        private bool IsStructureColumn(ISelectableExcelColumn column)
        {
            return column.Type.Equals(typeof(Structure));
        }

        #endregion

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Called with this class as the sender, once the list has already changed.
            if (onCollectionChangedEventHandler!=null) onCollectionChangedEventHandler(this, e);
        }
    }
}
