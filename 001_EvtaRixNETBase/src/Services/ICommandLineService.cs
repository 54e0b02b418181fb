namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// Runs a process with redirected streams, as CommandLineService does.
    /// </summary>
    public interface ICommandLineService
    {
    }
}
