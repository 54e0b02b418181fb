namespace EvtaRix.NET.Base.Services
{
    using EvtaRix.NET.Base.Logger;

    /// <summary>
    /// The services an application hands to its parts, as ApplicationServices bundles them.
    /// </summary>
    public interface IApplicationServices
    {
        IServiceRegistryLocator ServiceRegistryLocator { get; }
        IApplicationSessionCache ApplicationSessionCache { get; }
        IRegistryService RegistryService { get; }
        IFileSystemProvider FileSystemProvider { get; }
        IExceptionHandler ExceptionHandler { get; }
        ILogger Logger { get; }
    }
}
