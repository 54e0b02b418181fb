/*
 * Declares the view for placing data into a workbook. It exposes workbook, worksheet, start-cell,
 * header and transpose controls, mostly as view-model objects. It also holds a settable Presenter,
 * of type IExcelInMapperViewObserver, for change notifications.
 */
using EvtaRix.NET.Base.ViewModel;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IExcelInMapperView
    {
        IExcelInMapperViewObserver Presenter { get; set; }

        bool WorksheetGroupEnabled { get; set; }
        bool DataPlacementGroupEnabled { get; set; }

        IDropDownViewModel WorkbookName { get; }
        IDropDownViewModel WorksheetName { get; }
        INumericUpDownViewModel StartColumn { get; }
        INumericUpDownViewModel StartRow { get; }
        ICheckBoxViewModel RenameWorksheetToSourceName { get; }

        /// <summary>
        /// These three options are bare bools rather than view models, so the view itself must
        /// report their changes.
        /// </summary>
        bool Append { get; set; }
        bool Overwrite { get; set; }
        bool StartAtCurrentCellChecked { get; set; }
        
        ICheckBoxViewModel CreateHeader { get; }
        ICheckBoxViewModel Transpose { get; }

        void ClearError();
        string GetWorksheetNameError();
        void SetWorksheetNameError(string value);
    }
}
