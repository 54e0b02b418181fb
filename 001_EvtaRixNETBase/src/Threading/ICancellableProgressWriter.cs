namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// What a long task reports its progress to and asks whether it should stop.
    /// </summary>
    public interface ICancellableProgressWriter
    {
        void ReportProgress(IProgressInformation progressInformation);
        void Cancel();
        bool CancellationPending { get; }
    }
}
