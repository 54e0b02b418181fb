namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// A task run on a background worker, which hands it the progress writer before Execute.
    /// </summary>
    public interface IBackgroundWorkerExecutable
    {
        ICancellableProgressWriter CancellableProgressWriter { get; set; }
        void Execute();
    }
}
