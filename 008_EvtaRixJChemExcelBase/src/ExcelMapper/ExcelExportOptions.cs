namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    using System;
    using System.ComponentModel;
#if !NET40
    using System.Runtime.CompilerServices;
    using EvtaRix.NET.Base.ComponentModel;
#endif

    public class ExcelExportOptions : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;
        private bool rowAsHeader = true;
        private int oneBasedColumnHeaderRowIndex = 1;
        private bool exportSelectionOnly = false;
        private bool exportStructuresOnly = false;
        private bool allowNoStructure;
        private string nameColumn;
        private bool exportHiddenRows;

        public event PropertyChangedEventHandler PropertyChanged
        {
#if !NET40
            [MethodImpl(MethodImplOptions.Synchronized)]
#endif
            add
            {
                propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(propertyChanged, value);
            }
#if !NET40
            [MethodImpl(MethodImplOptions.Synchronized)]
#endif
            remove
            {
                propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(propertyChanged, value);
            }
        }

        public bool AllowNoStructure
        {
            get { return allowNoStructure; }
            set { allowNoStructure = value; }
        }

        public string NameColumn
        {
            get { return nameColumn; }
            set { this.nameColumn = value; }
        }

#if !NET40
        [MethodImpl(MethodImplOptions.NoInlining)]
#endif
        public ExcelExportOptions()
        {
        }

        public bool RowAsHeader
        {
            get { return rowAsHeader; }
            set
            {
                if (rowAsHeader != value)
                {
                    rowAsHeader = value;
#if !NET40
                    propertyChanged.Raise(this, e => e.RowAsHeader);
#endif
                }
            }
        }

        public int OneBasedColumnHeaderRowIndex
        {
            get { return oneBasedColumnHeaderRowIndex; }
            set
            {
                if (oneBasedColumnHeaderRowIndex != value)
                {
                    oneBasedColumnHeaderRowIndex = value;
#if !NET40
                    propertyChanged.Raise(this, e => e.OneBasedColumnHeaderRowIndex);
#endif
                }
            }
        }

        public bool ExportHiddenRows
        {
            get { return exportHiddenRows; }
            set { this.exportHiddenRows = value; }
        }

        public bool ExportSelectionOnly
        {
            get { return exportSelectionOnly; }
            set
            {
                if (exportSelectionOnly != value)
                {
                    exportSelectionOnly = value;
#if !NET40
                    propertyChanged.Raise(this, e => e.ExportSelectionOnly);
#endif
                }
            }
        }

        public bool ExportStructuresOnly
        {
            get { return exportStructuresOnly; }
            set
            {
                exportStructuresOnly = value;

                if (exportStructuresOnly)
                {
                    this.RowAsHeader = false;
                }
            }
        }


    }
}
