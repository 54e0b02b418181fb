/*
 * Receives a completion notice and the exceptions passed on from background work.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Controls
{
    public interface IBackgroundWorkerPresenterObserver
    {
        void Completed();

        void HandleBackgroundException(Exception ex);
    }
}
