namespace EvtaRix.NET.Base.Services
{
    using System.Diagnostics;
    using System.IO;

    /// <summary>
    /// Runs a process with redirected streams, as CommandLineService does.
    /// </summary>
    public interface ICommandLineService
    {
        ICommandLineServiceObserver Observer { get; set; }
        ProcessStartInfo StartInfo { get; }
        string Arguments { get; set; }
        string FileName { get; set; }
        StreamWriter StandardInput { get; }
        StreamReader StandardOutput { get; }
        StreamReader StandardError { get; }
        void Execute(bool block, int? timeOut);
    }
}
