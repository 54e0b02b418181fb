namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// Told by CommandLineService about the output, errors and end of its process.
    /// </summary>
    public interface ICommandLineServiceObserver
    {
        void OutputDataReceived(string data);
        void ErrorDataReceived(string data);
        void Exited();
    }
}
