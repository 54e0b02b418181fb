using System.ComponentModel;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// this class is an adapter class for the System.ComponentModel.BackgroundWorker and System.ComponentModel.DoWorkEventArgs classes.
    /// this classs make possible to use ICancellableProgressWriter and IProgessInfo interfaces
    /// </summary>
    public class SystemBackgroundWorkerCPWAdapter : ICancellableProgressWriter
    {
        private readonly BackgroundWorker backgroundWorker;
        private readonly System.ComponentModel.DoWorkEventArgs doWorkEventArgs;

        /// <summary>
        /// Creates a new SystemBackgroundWorkerCPWAdapter object.
        /// </summary>
        /// <param name="backgroundWorker">backgroundWorker</param>
        /// <param name="doWorkEventArgs">doWorkEventArgs</param>
        public SystemBackgroundWorkerCPWAdapter(BackgroundWorker backgroundWorker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            this.backgroundWorker = backgroundWorker.CheckNull("backgroundWorker");
            this.doWorkEventArgs = doWorkEventArgs.CheckNull("doWorkEventArgs");
        }

        /// <summary>
        /// implements ICancellableProgressWriter
        /// </summary>
        /// <param name="progressInformation">progressInformation</param>
        public void ReportProgress(IProgressInformation progressInformation)
        {
            // PercentProgress is read at the moment of this call. BackgroundWorker.ReportProgress
            // throws InvalidOperationException unless WorkerReportsProgress is true.
            this.backgroundWorker.ReportProgress(progressInformation.PercentProgress, progressInformation.UserState);
        }

        /// <summary>
        /// implements ICancellableProgressWriter
        /// </summary>
        public void Cancel()
        {
            // Sets only DoWorkEventArgs.Cancel, which makes the completed event report Cancelled.
            // It does not change CancellationPending.
            this.doWorkEventArgs.Cancel = true;
        }

        /// <summary>
        /// implements ICancellableProgressWriter
        /// </summary>
        public bool CancellationPending
        {
            // Becomes true only after CancelAsync, which requires WorkerSupportsCancellation.
            get { return this.backgroundWorker.CancellationPending; }
        }
    }
}
