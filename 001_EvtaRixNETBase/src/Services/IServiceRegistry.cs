namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// The registering side of the locator, as UnityContainerServiceRegistryLocator implements it.
    /// </summary>
    public interface IServiceRegistry
    {
        void RegisterInstance<TService>(TService instance);
        void RegisterInstance<TService>(string key, TService instance);
        void RegisterTypeAsSingleton<TInterface, TService>() where TService : TInterface;
        void RegisterType<TInterface, TService>() where TService : TInterface;
        void RegisterType<TInterface, TService>(string key) where TService : TInterface;
    }
}
