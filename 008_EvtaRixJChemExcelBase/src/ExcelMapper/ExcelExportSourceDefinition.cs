/*
 * Derives the worksheet ranges for an export from an ExcelExportOptions instance plus the used
 * range and selection that callers assign. The header row range and the data range are recomputed
 * on every read, so they always follow the current options. When ExportSelectionOnly is on,
 * Selection must be set before either computed property is read.
 */
namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    using EvtaRix.JChemExcel.Base.Excel;

    public class ExcelExportSourceDefinition
    {
        private readonly ExcelExportOptions options;
        private WorkbookRangeIndex usedWorkbookRangeIndex;
        private bool isUsedRangeEmpty;
        private WorkbookRangeIndex selection;

        public ExcelExportSourceDefinition(ExcelExportOptions options)
        {
            // Options is required because both computed properties read it on every access.
            if (options == null) throw new System.ArgumentNullException("options");
            this.options = options;

            // Starts with an empty index so the computed properties never meet a null used range
            // before a caller assigns one.
            this.UsedWorkbookRangeIndex = new WorkbookRangeIndex();
        }

        public WorkbookRangeIndex UsedWorkbookRangeIndex
        {
            get { return usedWorkbookRangeIndex; }
            set { usedWorkbookRangeIndex = value; }
        }

        public bool IsUsedRangeEmpty
        {
            get { return isUsedRangeEmpty; }
            set { isUsedRangeEmpty = value; }
        }
        
        public WorkbookRangeIndex Selection
        {
            get { return this.selection; }
            set { this.selection = value; }
        }

        public WorkbookRangeIndex HeaderRowWorkbookRangeIndex
        {
            get 
            {
                WorkbookRangeIndex workbookRangeIndex;
                if (this.options.RowAsHeader)
                {
                    workbookRangeIndex = this.UsedWorkbookRangeIndex.Row(this.options.OneBasedColumnHeaderRowIndex);
                }
                else
                {
                    // Without a header row there is no header range, so callers must check
                    // RowAsHeader before reading this property.
                    throw new System.InvalidOperationException();
                }

                if (this.options.ExportSelectionOnly)
                {
                    // The selection's column bounds replace the row's bounds rather than being
                    // intersected with them, while the row stays the configured header row.
                    workbookRangeIndex.RangeIndex.LeftColumnIndex = this.Selection.RangeIndex.LeftColumnIndex;
                    workbookRangeIndex.RangeIndex.RightColumnIndex = Selection.RangeIndex.RightColumnIndex;
                }

                return workbookRangeIndex;
            }
        }

        public WorkbookRangeIndex ExportWorkbookRangeIndex
        {
            get
            {
                WorkbookRangeIndex exportRange = new WorkbookRangeIndex(this.UsedWorkbookRangeIndex);

                if (this.options.ExportSelectionOnly)
                {
                    exportRange.RangeIndex = exportRange.RangeIndex.Intersect(this.Selection.RangeIndex);
                }

                if (this.options.RowAsHeader)
                {
                    // Skips the header only when the range starts on it and spans more than one
                    // row: used rows 1 to 10 with header 1 give rows 2 to 10, but a range of row 1
                    // alone is kept.
                    if (exportRange.RangeIndex.TopRowIndex == this.options.OneBasedColumnHeaderRowIndex
                        && exportRange.RangeIndex.TopRowIndex != exportRange.RangeIndex.BottomRowIndex)
                    {
                        exportRange.RangeIndex.TopRowIndex++;
                    }

                    var headerRange = this.UsedWorkbookRangeIndex.Row(this.options.OneBasedColumnHeaderRowIndex);
                    if (this.options.ExportSelectionOnly)
                    {
                        headerRange.RangeIndex.LeftColumnIndex = this.Selection.RangeIndex.LeftColumnIndex;
                        headerRange.RangeIndex.RightColumnIndex = this.Selection.RangeIndex.RightColumnIndex;
                    }
                }

                // Clamps the result to the used range once more before returning it.
                exportRange.RangeIndex = exportRange.RangeIndex.Intersect(this.UsedWorkbookRangeIndex.RangeIndex);
                return exportRange;
            }
        }
    }
}
