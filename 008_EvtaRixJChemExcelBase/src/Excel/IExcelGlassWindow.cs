/*
 * Declares a disposable window that can be shown, hidden and given status text; Visible is
 * read-only.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public interface IExcelGlassWindow : IDisposable
    {
        void Show();
        void Hide();
        void SetStatusText(string message);
        bool Visible
        {
            get;
        }
    }
}
