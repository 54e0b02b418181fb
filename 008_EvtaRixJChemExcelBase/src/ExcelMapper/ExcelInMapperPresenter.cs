/*
 * Keeps a worksheet-import mapping dialog and its model in step, in both directions. Each view
 * change handler copies one control's value into the model, and most of them then refresh the
 * worksheet-name error display. Going the other way, setting Model first pushes the whole model
 * into the view, and after that the model's PropertyChanged events push back only selected fields.
 * Model has to be assigned before the view raises any change, because every handler reads Model.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using EvtaRix.JChemExcel.Base.Controls;
using EvtaRix.JChemExcel.Base.Services;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class ExcelInMapperPresenter : AbstractPresenter, IExcelInMapperViewObserver
    {
        private readonly IExcelInMapperView mView;
        private ExcelInMapperModel mModel;

        public ExcelInMapperPresenter(IJChemExcelApplicationServices applicationServices,
            IBackgroundWorkerPresenter backgroundWorkerPresenter, IExcelInMapperView view)
            : base(applicationServices, backgroundWorkerPresenter)
        {
            mView = view;
            // Registers this presenter as the view's observer, so the view calls the change
            // handlers below.
            mView.Presenter = this;
        }

        public IExcelInMapperView View {
            get { return mView; }
        }

        public ExcelInMapperModel Model {
            get {
                return mModel;
            }
            // A null model throws when the event is attached, since Model is read right after
            // assignment.
            set {
                mModel = value;
                Model.PropertyChanged += Model_PropertyChanged;
                SetViewFromModel();
            }
        }

        /// <summary>
        /// Item lists are filled before the selected items are assigned, so each selection refers
        /// to the lists just loaded. Bounds come before values, so each value is applied against
        /// the model's current range.
        /// </summary>
        private void SetViewFromModel()
        {
            View.WorkbookName.Items = Model.WorkbookNames.ToArray();
            View.WorksheetName.Items = Model.VisibleWorksheetNames.ToArray();
            View.WorkbookName.SelectedItem = Model.WorkbookName;
            View.WorksheetName.SelectedItem = Model.WorksheetName;
            View.WorksheetName.ToolTipText = "Worksheet name";
            View.StartColumn.MinimumValue = Model.StartColumnMinimum;
            View.StartColumn.MaximumValue = Model.StartColumnMaximum;
            View.StartRow.MinimumValue = Model.StartRowMinimum;
            View.StartRow.MaximumValue = Model.StartRowMaximum;
            View.StartColumn.Value = Model.StartColumn;
            View.StartRow.Value = Model.StartRow;
            View.Append = Model.Append;
            View.RenameWorksheetToSourceName.Checked = Model.RenameWorksheetToSourceName;
            View.CreateHeader.Checked = Model.CreateHeader;
            View.Transpose.Checked = Model.Transpose;
            ResetErrors();
        }

        public void Reset() {
            Model.Reset();
            SetViewFromModel();
        }

        /// <summary>
        /// The worksheet list is reloaded after the workbook changes, because VisibleWorksheetNames
        /// is read from the model after the new workbook name is stored.
        /// </summary>
        public void WorkbookNameChanged()
        {
            Model.WorkbookName = View.WorkbookName.SelectedItem;
            View.WorksheetName.Items = Model.VisibleWorksheetNames.ToArray();
            ResetErrors();
        }

        public void WorksheetNameChanged()
        {
            Model.WorksheetName = View.WorksheetName.GetValue();
            ResetErrors();
        }

        public void RenameWorksheetToSourceNameChanged()
        {
            Model.RenameWorksheetToSourceName = View.RenameWorksheetToSourceName.Checked;
            ResetErrors();
        }

        /// <summary>
        /// CreateHeader, StartRow, StartColumn, StartAtCurrentCell and Transpose changes do not
        /// call ResetErrors, so any displayed error stays as it was.
        /// </summary>
        public void CreateHeaderChanged()
        {
            Model.CreateHeader = View.CreateHeader.Checked;
        }

        public void AppendChanged()
        {
            Model.Append =  View.Append;
            ResetErrors();
        }

        public void OverwriteChanged()
        {
            Model.Overwrite = View.Overwrite;
            ResetErrors();
        }

        public void StartRowChanged()
        {
            Model.StartRow =  View.StartRow.Value;
        }

        public void StartColumnChanged()
        {
            Model.StartColumn =  View.StartColumn.Value;
        }

        public void StartAtCurrentCellChanged()
        {
            Model.StartAtCurrentCell = View.StartAtCurrentCellChecked;
        }

        public void TransposeChanged()
        {
            Model.Transpose = View.Transpose.Checked;
        }

        /// <summary>
        /// Clears every view error first, then shows the worksheet-name error only when the model
        /// reports one, so a fixed name leaves no stale message.
        /// </summary>
        public void ResetErrors()
        {
            View.ClearError();
            if (Model.HasWorksheetNameError)
            {
                View.SetWorksheetNameError(Model.WorksheetNameError);    
            }
        }

        /// <summary>
        /// Workbook and worksheet selections are checked on every property change, whatever its
        /// name. The comparison ignores case, so a model name that differs only in case does not
        /// replace the view's selection.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (!String.Equals(View.WorkbookName.SelectedItem, Model.WorkbookName,
                StringComparison.InvariantCultureIgnoreCase)) {
                View.WorkbookName.SelectedItem = Model.WorkbookName;
            }
            if (!String.Equals(View.WorksheetName.SelectedItem, Model.WorksheetName,
                StringComparison.InvariantCultureIgnoreCase)) {
                View.WorksheetName.SelectedItem = Model.WorksheetName;
            }
            // Only StartColumn, StartRow and StartRowMinimum are copied here, and only when they
            // differ. For example, if the model's StartRow goes from 1 to 5 while the view shows
            // 1, the view is set to 5. Other bounds, such as StartColumnMinimum, reach the view
            // only through SetViewFromModel.
            if ("StartColumn".Equals(e.PropertyName)) {
                if (View.StartColumn.Value != Model.StartColumn) {
                    View.StartColumn.Value = Model.StartColumn;
                }
            } else if ("StartRow".Equals(e.PropertyName)) {
                if (View.StartRow.Value != Model.StartRow) {
                    View.StartRow.Value = Model.StartRow;
                }
            } else if ("StartRowMinimum".Equals(e.PropertyName)) {
                if (View.StartRow.MinimumValue != Model.StartRowMinimum) {
                    View.StartRow.MinimumValue = Model.StartRowMinimum;
                }
            }
        }
    }
}
