/*
 * Runs one IBackgroundWorkerExecutable on a System.ComponentModel.BackgroundWorker and sends its
 * progress and outcome to a view, an observer and a completion event. Callers set Task, which is
 * required, and View and Observer, then call Start. DoWork hands the task a cancellable progress
 * writer built around the worker and runs it off the calling thread. Progress reports update the
 * view, and completion goes first to the observer and then to RunWorkerCompleted subscribers.
 * Reset swaps in a fresh worker that carries the same handlers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using EvtaRix.NET.Base.Threading;
using DoWorkEventArgs = System.ComponentModel.DoWorkEventArgs;
using ProgressChangedEventArgs = System.ComponentModel.ProgressChangedEventArgs;
using RunWorkerCompletedEventArgs = System.ComponentModel.RunWorkerCompletedEventArgs;


namespace EvtaRix.JChemExcel.Base.Controls
{
  public class BackgroundWorkerPresenter : IBackgroundWorkerPresenter, IDisposable
  {
    /// <summary>
    /// Reset replaces this instance, so the handlers are detached from the old worker before the
    /// field is overwritten.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorker;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BackgroundWorkerPresenter()
    {
      // Order matters here: the handlers attach to whatever instance the field holds, so the
      // worker must exist first.
      this.CreateBackgroundWorker();
      this.AddBackgroundWorkerEventHandlers();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateBackgroundWorker()
    {
      this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
      // Both flags are needed: ReportProgress throws without WorkerReportsProgress, and
      // CancelAsync throws without WorkerSupportsCancellation.
      this.backgroundWorker.WorkerReportsProgress = true;
      this.backgroundWorker.WorkerSupportsCancellation = true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddBackgroundWorkerEventHandlers()
    {
      this.backgroundWorker.DoWork +=
              new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
      this.backgroundWorker.ProgressChanged +=
              new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
      this.backgroundWorker.RunWorkerCompleted +=
              new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveBackgroundWorkerEventHandlers()
    {
      // A new delegate to the same method on this instance compares equal to the one that was
      // added, so -= removes the original subscription.
      this.backgroundWorker.DoWork -=
              new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
      this.backgroundWorker.ProgressChanged -=
              new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
      this.backgroundWorker.RunWorkerCompleted -=
              new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
    }

    private EventHandler runWorkerCompleted;
    public event EventHandler RunWorkerCompleted
    {
      // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls cannot
      // lose each other's changes to the combined delegate.
      [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
      add
      {
        this.runWorkerCompleted = (EventHandler)Delegate.Combine(this.runWorkerCompleted, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
      remove
      {
        this.runWorkerCompleted = (EventHandler)Delegate.Remove(this.runWorkerCompleted, value);
      }
    }

    /// <summary>
    /// This must be set before the task reports progress, because the progress handler dereferences
    /// it without a null check.
    /// </summary>
    private IBackgroundWorkerView view;
    public IBackgroundWorkerView View
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.view;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.view = value;
      }
    }

    private IBackgroundWorkerPresenterObserver observer;
    public IBackgroundWorkerPresenterObserver Observer
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.observer;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.observer = value;
      }
    }

    private IBackgroundWorkerExecutable task;
    public IBackgroundWorkerExecutable Task
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.task;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.task = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
      // The check runs here rather than in DoWork, so a missing task fails on the caller's thread
      // instead of arriving later as e.Error.
      if (this.Task == null)
      {
        throw new InvalidOperationException("The task to execute is not set.");
      }
      // RunWorkerAsync throws InvalidOperationException while IsBusy is true, so a second Start
      // before completion fails.
      this.backgroundWorker.RunWorkerAsync();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Cancel()
    {
      // This only requests cancellation by setting CancellationPending, and the running task keeps
      // going until its own code notices the request.
      this.backgroundWorker.CancelAsync();
    }

    public bool CancellationPending
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.backgroundWorker.CancellationPending;
      }
    }

    public bool IsBusy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.backgroundWorker.IsBusy;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reset()
    {
      // Detaching from the old worker first stops its events from reaching this presenter, and the
      // new worker then gets the same three handlers.
      this.RemoveBackgroundWorkerEventHandlers();
      this.CreateBackgroundWorker();
      this.AddBackgroundWorkerEventHandlers();
    }




    [MethodImpl(MethodImplOptions.NoInlining)]
    void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = (BackgroundWorker)sender;
      // The writer is built for each run from the live worker and this run's DoWorkEventArgs, and
      // it is assigned before Execute. Any exception from Execute is captured by the worker and
      // delivered as e.Error.
      ICancellableProgressWriter cpw = new SystemBackgroundWorkerCPWAdapter(worker, e);
      this.Task.CancellableProgressWriter = cpw;
      this.Task.Execute();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // This runs on the thread that called Start when that thread has a synchronization context,
      // such as a UI thread. UserState must be a string or null, or the cast throws.
      this.View.SetProgressBarValue(e.ProgressPercentage);
      this.View.SetMessage((string)e.UserState);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Without an observer neither branch runs, but the event below still fires. A cancelled run
      // that threw nothing also reaches Completed, because e.Cancelled is not checked.
      if (this.Observer != null)
      {
        if (e.Error == null)
        {
          this.Observer.Completed();
        }
        else
        {
          this.Observer.HandleBackgroundException(e.Error);
        }
      }
      if (this.runWorkerCompleted != null)
      {
        // The event fires after the observer, so its subscribers see the observer's handling
        // already done.
        this.runWorkerCompleted(this, new EventArgs());
      }
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
    }
  }
}
