/*
 * Receives the selection string and the coordinates before a menu pops up.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelHookMouseEventObserver
    {
        void BeforeMenuPopup(string selection, int x, int y);
    }
}
