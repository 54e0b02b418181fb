/*
 * Describes one spreadsheet column that a user can select, identified by its index and an optional
 * header name. Setting Name, Selected, Type or Index raises PropertyChanged for that property. A
 * string-typed FieldOption is built lazily from the name. When Name is empty, the display texts
 * fall back to the column's letter address.
 */
using System;
using System.Linq;
using EvtaRix.NET.Base.Data;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.ComponentModel;
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.ExcelMapper {
    public class SelectableExcelColumn : ISelectableExcelColumn, INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;
        FieldOption columnOption;
        private string name;
        private bool selected;
        private Type type;
        private int index;
        private object tag;

        public FieldOption ColumnOption {
            get {
                // The option is created once, on first read with a non-empty Name. Later renames
                // do not change it, and it stays null while Name is empty.
                if ((columnOption == null) && !string.IsNullOrEmpty(Name)) {
                    columnOption = new FieldOption(Name, Name, FieldOptionType.String);
                    // Forwarding is wired only if a PropertyChanged handler exists when the option
                    // is created. Handlers added later never receive "ColumnOption" notifications.
                    if (PropertyChanged != null) {
                        columnOption.PropertyChanged += new PropertyChangedEventHandler(FieldOption_PropertyChanged);
                    }
                }

                return columnOption;
            }
        }

        void FieldOption_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs("ColumnOption"));
            }
        }

        public SelectableExcelColumn() {
            // The default type is string, so IsStructureColumn stays false until Type is set to
            // Structure.
            Type = typeof(string);
            Selected = false;
        }

        public SelectableExcelColumn(int index) : this() {
            Index = index;
        }

        /// <summary>
        /// Through the constructor chain, Type and Selected are set first, then Index, then Name.
        /// </summary>
        public SelectableExcelColumn(string name, int index) : this(index) {
            Name = name;
        }

        public string Name {
            get { return name; }
            set {
                name = value;
                PropertyChanged.Raise(this, p => p.Name);
            }
        }

        public bool Selected {
            get { return selected; }
            set {
                selected = value;
                PropertyChanged.Raise(this, p => p.Selected);
            }
        }

        public string ColumnAddress {
            get {
                return RangeAddressConverterUtil.ColumnIndex2Name(Index);
            }
        }

        public string DisplayName {
            get {
                if (string.IsNullOrEmpty(Name)) {
                    return ColumnAddress;
                }
                // For example, the name "Price" with address "C" gives "Price (C)".
                return string.Format("{0} ({1})", Name, ColumnAddress);
            }
        }

        public string NameOrAddress {
            get {
                // This gives the header name when one exists, otherwise the letter address.
                return (string.IsNullOrEmpty(Name)) ? ColumnAddress : Name;
            }
        }

        public Type Type {
            get { return type; }
            set { type = value; PropertyChanged.Raise(this, p => p.Type); }
        }

        public int Index {
            get { return index; }
            set { index = value; PropertyChanged.Raise(this, p => p.Index); }
        }

        public override string ToString() {
            return DisplayName;
        }

        public string Text {
            get {
                // This returns an empty string when Name was empty at first access, because no
                // option exists then.
                if ((ColumnOption == null) || (ColumnOption.DisplayName == null)) {
                    return string.Empty;
                }
                return ColumnOption.DisplayName;
            }
        }


        public bool IsStructureColumn {
            get {

                // The check requires an exact type match, so subclasses of Structure are not
                // treated as structure columns.
                return (Type != null) && (Type == typeof(EvtaRix.NET.Base.Chemistry.Structure));
            }
        }

        /// <summary>
        /// Tag is free-form caller data and raises no change notification.
        /// </summary>
        public object Tag {
            get {
                return tag;
            }
            set {
                tag = value;
            }
        }
    }
}
