/*
 * Receives events from an export-to-file view: file choice, format filter, worksheet, naming,
 * header and column options, export, cancel, closing and exceptions.
 */
using System;

namespace EvtaRix.JChemExcel.Base.IO
{
    public interface IExportFileViewObserver
    {
        void SelectFileClicked();

        void FileNameChanged();

        void FilterIndexChanged(int filterIndex);

        void WorksheetNameChanged();

        void AllowNoStructureChanged();

        void NameColumnChanged();

        void ExportHiddenRowsChanged();

        void ExportSelectionOnlyChanged();

        void ExportStructuresOnlyChanged();

        void StructureExportDirectionChanged();

        void RowAsHeaderChanged();

        void HeaderRowChanged();

        /// <summary>
        /// Because cancel is passed by ref, the observer can write a value that the view reads back
        /// after this column's check change.
        /// </summary>
        void ColumnChecked(int index, bool ischecked, ref bool cancel);

        void ExportClicked();

        void CancelClicked();

        void HandleException(Exception ex);

        void SelectFile(string fileName);

        /// <summary>
        /// The same ref cancel pattern applies here, so the observer's answer reaches the closing
        /// view.
        /// </summary>
        void Closing(ref bool cancel);

    }
}
