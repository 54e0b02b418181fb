/*
 * Declares a disposable presenter that runs an executable task in the background, reports to a
 * view and an observer, and raises RunWorkerCompleted. All three collaborators are settable
 * properties. Start, Cancel and Reset drive a run, while IsBusy and CancellationPending expose its
 * state.
 */
using System;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.JChemExcel.Base.Controls
{
    public interface IBackgroundWorkerPresenter : IDisposable
    {
        event EventHandler RunWorkerCompleted;

        IBackgroundWorkerView View
        {
            get;
            set;
        }

        IBackgroundWorkerPresenterObserver Observer
        {
            get;
            set;
        }

        IBackgroundWorkerExecutable Task
        {
            get;
            set;
        }

        void Start();

        void Cancel();

        void Reset();

        bool CancellationPending
        {
            get;
        }

        bool IsBusy
        {
            get;
        }
    }
}
