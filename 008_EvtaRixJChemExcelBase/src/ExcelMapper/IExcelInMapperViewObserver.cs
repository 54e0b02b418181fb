/*
 * Parameterless callbacks from the mapper view, one for each input control of IExcelInMapperView.
 * No call carries the new value.
 */
namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IExcelInMapperViewObserver
    {
        void WorkbookNameChanged();
        void WorksheetNameChanged();
        void RenameWorksheetToSourceNameChanged();
        void CreateHeaderChanged();
        void AppendChanged();
        void OverwriteChanged();
        void StartRowChanged();
        void StartColumnChanged();
        void StartAtCurrentCellChanged();
        void TransposeChanged();
    }
}
