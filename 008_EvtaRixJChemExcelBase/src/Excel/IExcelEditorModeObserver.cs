/*
 * Declares an observer that receives notices without arguments as edit mode turns on or off.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelEditorModeObserver
    {
        void EditModeOn();
        void EditModeOff();
    }
}
