/*
 * Declares per-workbook-window logic that extends the message-based event publisher with
 * visible-range reset and clear, selection and workbook refresh. It adds EventHandler events for
 * disposal, the query-close and close stages, visible-range changes and printing. It carries the
 * window's name, a settable index, the workbook name and a settable logger, reports IsDisposed,
 * and has NotifyClosing, which takes no arguments.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelWorkbookWindowEventLogic : IExcelMessageBasedEventPublisher
    {
        void ResetVisibleRange();

        void ClearVisibleRange();

        void RefreshSelection();

        void RefreshWorkbook(bool eraseBackground);

        void RefreshWorkbookLater(bool eraseBackground);

        event EventHandler Disposing;

        event EventHandler BeforeQueryClose;

        event EventHandler QueryClose;

        event EventHandler BeforeClose;

        event EventHandler AfterClose;

        event EventHandler VisibleRangeSizedChanged;
        
        event EventHandler SynchVisibleRange;

        event EventHandler BeforePrint;

        event EventHandler AfterPrint;

        void NotifyClosing();


        bool IsDisposed
        {
            get;
        }

        string Name
        {
            get;
        }


        int Index
        {
            get;
            set;
        }


        string WorkbookName
        {
            get;
        }


        NET.Base.Logger.ILogger Logger
        {
            get;
            set;
        }
    }
}
