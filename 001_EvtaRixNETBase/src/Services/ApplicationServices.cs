/*
 * Abstract base that gathers the services an application needs behind IApplicationServices. Its
 * constructor takes the file system provider, registry locator, exception handler and logger from
 * the caller, rejects any null, and creates the Windows registry service and a session cache
 * itself. Every property has a private setter, so the set fixed at construction stays for the
 * object's lifetime, and each instance owns its own session cache.
 */
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Logger;

namespace EvtaRix.NET.Base.Services
{
    public abstract class ApplicationServices : IApplicationServices
    {
        /// <summary>
        /// Every argument is checked before any property is assigned, so a null leaves no
        /// half-built object, and the exception names the parameter at fault.
        /// </summary>
        protected ApplicationServices(IFileSystemProvider fileSystemProvider, IServiceRegistryLocator serviceRegistryLocator, IExceptionHandler exceptionHandler, ILogger logger)
        {
            if (fileSystemProvider == null)
            {
                throw new System.ArgumentNullException("fileSystemProvider");
            }

            if (serviceRegistryLocator == null)
            {
                throw new System.ArgumentNullException("serviceRegistryLocator");
            }

            if (exceptionHandler == null)
            {
                throw new System.ArgumentNullException("exceptionHandler");
            }

            if (logger == null)
            {
                throw new System.ArgumentNullException("logger");
            }

            this.FileSystemProvider = fileSystemProvider;
            this.ServiceRegistryLocator = serviceRegistryLocator;
            // These two are built here rather than passed in, so subclasses cannot swap them
            // through this constructor.
            this.RegistryService = new Win32RegistryService();
            this.ApplicationSessionCache = new ApplicationSessionCache();
            this.ExceptionHandler = exceptionHandler;
            this.Logger = logger;
        }

        #region IApplicationServices Members
        public IServiceRegistryLocator ServiceRegistryLocator { get; private set; }

        public IApplicationSessionCache ApplicationSessionCache { get; private set; }

        public IRegistryService RegistryService { get; private set; }

        public IFileSystemProvider FileSystemProvider { get; private set; }

        public IExceptionHandler ExceptionHandler { get; private set; }

        public ILogger Logger { get; private set; }

        #endregion
    }
}
