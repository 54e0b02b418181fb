/*
 * cancel is passed by ref, so the observer's choice flows back to the caller of ColumnChecked.
 */
namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface IExcelColumnMapperViewObserver
    {
        void ColumnChecked(int index, bool ischecked, ref bool cancel);
    }
}
