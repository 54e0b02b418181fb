using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.JChemExcel.Base.Excel;
using System.Diagnostics.CodeAnalysis;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class ExcelInMapperModel : INotifyPropertyChanged
    {
        private string workbookName;
        private string workbookNameError;
        private string worksheetName;
        private string worksheetNameError;
        private bool isExistingWorksheetEmpty;
        private bool renameWorksheetToSourceName;
        private bool append;
        private bool overwrite;
        private bool startAtCurrentCell;
        private int startColumn = 1;
        private int startRowMinimum = 1;
        private int startRow;
        private IExcelApplicationAdapter excelAdapter;
        private PropertyChangedEventHandler propertyChanged;
        private bool createHeader;
        private bool transpose;

        public ExcelInMapperModel(IExcelApplicationAdapter excelAdapter)
        {
            if (excelAdapter == null)
            {
                throw new ArgumentNullException("excelAdapter");
            }

            this.excelAdapter = excelAdapter;

            this.SetDefaultValues();

            this.SetValuesFromExcel();
        }

        private void SetDefaultValues()
        {
            this.RenameWorksheetToSourceName = false;
            this.StartRow = 1;
            this.Transpose = false;
            this.CreateHeader = true;
        }

        private void SetValuesFromExcel()
        {
            this.WorkbookName = this.ExcelAdapter.ActiveWorkbookName;
            this.WorksheetName = this.ExcelAdapter.ActiveSheetName;
            this.Append = true;
        }
        
        /// <summary>
        /// Name of the workbook to save to
        /// </summary>
        public string WorkbookName
        {
            get
            {
                return this.workbookName;
            }
            set
            {
                if (!string.Equals(this.workbookName, value, StringComparison.InvariantCultureIgnoreCase))
                {
                    this.workbookName = value;
                    if (this.worksheetName != null)
                    {
                        this.SetWorksheetName();
                        this.SetStartPosition();
                    }
                    this.propertyChanged.Raise(this, model => model.WorkbookName);
                }
            }
        }

        /// <summary>
        /// Checks if the name of the workbook to save to is valid.
        /// Should be null unless HasWorkbookNameError is true
        /// </summary>
        public string WorkbookNameError
        {
            get
            {
                return this.workbookNameError;
            }
        }

        /// <summary>
        /// Indicates if there is a validation error with the chosen workbook name.
        /// </summary>
        public bool HasWorkbookNameError
        {
            get
            {
                return !string.IsNullOrEmpty(this.workbookNameError);
            }
        }

        /// <summary>
        /// Gets the list of the workbooksnames.
        /// </summary>
        public IEnumerable<string> WorkbookNames
        {
            get
            {
                return this.ExcelAdapter.GetWorkbookNames();
            }
        }

        /// <summary>
        /// Gets the list of the visible worksheetnames in the current workbook.
        /// </summary>
        public IEnumerable<string> VisibleWorksheetNames
        {
            get
            {
                if (string.IsNullOrEmpty(this.WorkbookName))
                {
                    return new string[0];
                }

                return this.ExcelAdapter.GetVisibleWorksheetNames(this.WorkbookName).ToList();
            }
        }

        /// <summary>
        /// Gets the list of the visible worksheetnames in the current workbook except the active sheet.
        /// </summary>
        public IEnumerable<string> VisibleWorksheetNamesExceptActive
        {
            get
            {
                return this.VisibleWorksheetNames.Except(new[] { this.ActiveSheetName }).ToArray();
            }
        }

        /// <summary>
        /// Gets the name of the active sheet
        /// </summary>
        public string ActiveSheetName
        {
            get
            {
                return this.ExcelAdapter.ActiveSheetName;
            }
        }

        /// <summary>
        /// Gets the name of the active workbook
        /// </summary>
        public string ActiveWorkbookName
        {
            get
            {
                return this.ExcelAdapter.ActiveWorkbookName;
            }
        }

        /// <summary>
        /// Gets a value indicating if the new worksheet will be a new worksheet 
        /// or voer one of the existing ones.
        /// </summary>
        public bool NewWorksheet
        {
            get
            {
                return !this.VisibleWorksheetNames.Contains(this.WorksheetName);
            }
        }

        private void SetNewWorksheetNameErrors()
        {
            if (!this.ExcelAdapter.ValidateSheetName(this.WorksheetName))
            {
                this.worksheetNameError = "Invalid worksheet name";
            }
        }

        /// <summary>
        /// Name of the worksheet to export to.
        /// </summary>
        public string WorksheetName
        {
            get
            {
                return this.worksheetName;
            }
            set
            {
                if (!string.Equals(this.worksheetName, value, StringComparison.InvariantCultureIgnoreCase))
                {
                    this.worksheetName = value;
                    this.SetWorksheetName();
                    this.SetStartPosition();

                    this.propertyChanged.Raise(this, model => model.WorksheetName);
                }
            }
        }

        /// <summary>
        /// Sets the worksheet name and updates the relatedproperties 
        /// </summary>
        private void SetWorksheetName()
        {
            this.worksheetNameError = null;

            if (this.NewWorksheet)
            {
                this.SetNewWorksheetNameErrors();
            }
            else
            {
                this.isExistingWorksheetEmpty = this.ExcelAdapter.IsUsedRangeEmpty(this.WorkbookName, this.WorksheetName);
                this.SetStartPosition();
            }
        }

        /// <summary>
        /// Gets the validation error of the chosen worksheet name.
        /// </summary>
        public string WorksheetNameError
        {
            get
            {
                return this.worksheetNameError;
            }
        }

        /// <summary>
        /// Gets a value indicating if the selected worksheet in the existing list is empty or contains some data.
        /// </summary>
        public bool IsExistingWorksheetEmpty
        {
            get
            {
                return this.isExistingWorksheetEmpty;
            }
        }

        /// <summary>
        /// Indicates if there is a validation error with the chosen worksheet name.
        /// </summary>
        public bool HasWorksheetNameError
        {
            get
            {
                return !string.IsNullOrEmpty(this.worksheetNameError);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the new worksheet will be renamed on Save 
        /// to the srouce molocule field name.
        /// </summary>
        public bool RenameWorksheetToSourceName
        {
            get
            {
                return this.renameWorksheetToSourceName;
            }
            set
            {
                this.renameWorksheetToSourceName = value;
                this.propertyChanged.Raise(this, model => model.RenameWorksheetToSourceName);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the molecules will be appended to the selected worksheet
        /// </summary>
        public bool Append
        {
            get
            {
                return this.append;
            }
            set
            {
                this.append = value;
                this.AppendOverwriteChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the selected worksheet will be erased
        /// when adding new molecules. 
        /// </summary>
        public bool Overwrite
        {
            get
            {
                return this.overwrite;
            }
            set
            {
                this.overwrite = value;
                this.AppendOverwriteChanged();
            }
        }

        /// <summary>
        /// Indicates that change in teh Append or in the Overwrite
        /// </summary>
        private void AppendOverwriteChanged()
        {
            this.SetStartPosition();
        }

        /// <summary>
        /// Gets or sets a value indicating if the data export should start 
        /// wherethe current cell is
        /// </summary>
        public bool StartAtCurrentCell
        {
            get
            {
                return this.startAtCurrentCell;
            }
            set
            {
                this.startAtCurrentCell = value;
                this.SetStartPosition();
            }
        }

        /// <summary>
        /// Sets the start positions 
        /// </summary>
        private void SetStartPosition()
        {
            if (this.StartAtCurrentCell)
            {
                this.StartRowMinimum = 1;

                WorkbookRangeIndex activeCell = this.ExcelAdapter.GetActiveCell();

                this.StartRow = activeCell.RangeIndex.TopRowIndex;
                this.StartColumn = activeCell.RangeIndex.RightColumnIndex;
            }
            else
            {
                this.StartColumn = 1;
                this.StartRowMinimum = 1;

                if (string.IsNullOrEmpty(this.WorkbookName))
                {
                    return;
                }

                if (!this.NewWorksheet && this.Append && !this.IsExistingWorksheetEmpty)
                {
                    RangeIndex usedRangeIndex = this.ExcelAdapter.GetUsedRangeRangeIndex(this.WorkbookName, this.WorksheetName);
                    this.StartRowMinimum = usedRangeIndex.BottomRowIndex + 1;
                }

                this.StartRow = this.StartRowMinimum;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating the column index where the data export should start.
        /// </summary>
        public int StartColumn
        {
            get
            {
                return this.startColumn;
            }
            set
            {
                if (this.startColumn != value)
                {
                    this.startColumn = value;
                    this.propertyChanged.Raise(this, model => model.StartColumn);
                }
            }
        }

        /// <summary>
        /// Gets the minimum value of StartColumn.
        /// </summary>
        public int StartColumnMinimum
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the maximum value of StartColumn.
        /// </summary>
        public int StartColumnMaximum
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value of startrow.
        /// </summary>
        public int StartRowMinimum
        {
            get
            {
                return this.startRowMinimum;
            }
            set
            {
                if (this.startRowMinimum != value)
                {
                    this.startRowMinimum = value;
                    this.propertyChanged.Raise(this, model => model.StartRowMinimum);
                }
            }
        }
        
        /// <summary>
        /// Gets the maximum value of StartRow.
        /// </summary>
        public int StartRowMaximum
        {
            get
            {
                return 65536;   // Min between Excel 2003 and 2007 limits 
            }
        }

        /// <summary>
        /// Gets or sets the value of startrow.
        /// </summary>
        public int StartRow
        {
            get
            {
                return this.startRow;
            }
            set
            {
                if (this.startRow != value)
                {
                    this.startRow = value;
                    this.propertyChanged.Raise(this, model => model.StartRow);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the header row (field names) will be written out.
        /// </summary>
        public bool CreateHeader
        {
            get
            {
                return this.createHeader;
            }
            set
            {
                this.createHeader = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the header row (field names) and the molecules will be 
        /// written out in transposed mode.
        /// </summary>
        public bool Transpose
        {
            get
            {
                return this.transpose;
            }
            set
            {
                this.transpose = value;
            }
        }

        /// <summary>
        /// Gets the instance of the IExcelApplicationAdapter.
        /// </summary>
        public IExcelApplicationAdapter ExcelAdapter
        {
            get
            {
                return this.excelAdapter;
            }
        }

        /// <summary>
        /// Resets the data to the current active cells.
        /// </summary>
        public void Reset()
        {
            this.WorkbookName = this.ExcelAdapter.ActiveWorkbookName;
            this.WorksheetName = this.ExcelAdapter.ActiveSheetName;
        }

        /// <summary>
        /// Checks the validity of the current setting
        /// </summary>
        /// <returns>true is the setting is valid</returns>
        public bool IsValid()
        {
            if (string.IsNullOrEmpty(this.WorksheetName) || string.IsNullOrEmpty(this.WorkbookName))
            {
                return false;
            }

            if (this.HasWorksheetNameError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a worksheet in the selected workbook if needed and true is returned.
        /// Returns false if no new creation is needed.
        /// </summary>
        public bool AddWorksheetIfNeeded()
        {
            if (this.IsValid())
            {
                if (this.NewWorksheet)
                {
                    this.ExcelAdapter.AddWorksheetAfterLast(this.WorkbookName, this.WorksheetName);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a WorkbookRangeIndex object using the current values.
        /// </summary>
        /// <returns>the new workbookrangeindex object</returns>
        public WorkbookRangeIndex PrepareWorkbookRangeIndex()
        {
            this.AddWorksheetIfNeeded();

            return new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, this.StartColumn, this.StartRow);
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.propertyChanged, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.propertyChanged, value); }
        }

        /// <summary>
        /// returns the last row index (height) that contains data.
        /// </summary>
        /// <returns>The last non-empty row index</returns>
        private int GetLastNotEmptyRowIndex()
        {
            int startRow = 1;

            RangeIndex usedRangeRangeIndex = this.ExcelAdapter.GetUsedRangeRangeIndex(this.WorkbookName, this.WorksheetName);

            if (usedRangeRangeIndex == null)
            {
                return startRow;
            }

            startRow = usedRangeRangeIndex.BottomRowIndex + 1;

            try
            {
                int rowIndex = usedRangeRangeIndex.BottomRowIndex;

                for (; rowIndex >= 1; rowIndex--)
                {
                    int columnIndex = 1;

                    RangeIndex rowRangeIndex = new RangeIndex(usedRangeRangeIndex.LeftColumnIndex, rowIndex, usedRangeRangeIndex.RightColumnIndex, rowIndex);
                    WorkbookRangeIndex rangeIndex = new WorkbookRangeIndex(this.WorkbookName, this.WorksheetName, rowRangeIndex);
                    object[,] values = this.ExcelAdapter.GetRangeFormulas(rangeIndex);

                    while (columnIndex <= values.GetUpperBound(1))
                    {
                        if (values.GetValue(1, columnIndex) != null)
                        {
                            // Not an empty cell
                            break;
                        }

                        columnIndex++;
                    }

                    if (columnIndex <= values.GetUpperBound(1))
                    {
                        // a cell with value in it
                        startRow = rowIndex + 1; // lets start with the next row i.e. the one that is empty
                        break;
                    }            
                }
            }
            catch
            {
            }

            return startRow;
        }
   }
}
