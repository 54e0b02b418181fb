/*
 * Do-nothing ICancellableProgressWriter: reports go nowhere and CancellationPending is always
 * false, so loops that check it run to the end.
 */
namespace EvtaRix.NET.Base.Threading
{
    public class NullCancellableProgressWriter : ICancellableProgressWriter
    {
        public void ReportProgress(IProgressInformation progressInformation) { }

        public void Cancel() { }

        public bool CancellationPending { get { return false; } }
    }
}
