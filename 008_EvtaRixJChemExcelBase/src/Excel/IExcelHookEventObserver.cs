/*
 * Declares an observer for hooked workbook window events: paint, left-button down, up and
 * double-click with integer coordinates, and horizontal and vertical scrolls.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelHookEventObserver
    {
        void ActiveWorkbookPaint();

        void ActiveWorkbookLeftMouseButtonDoubleClick(int x, int y);
        void ActiveWorkbookLeftMouseButtonDown(int x, int y);
        void ActiveWorkbookLeftMouseButtonUp(int x, int y);

        void HorizontalScroll();

        void VerticalScroll();
    }
}
