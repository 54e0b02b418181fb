namespace EvtaRix.NET.Base.Services
{
    using System;

    /// <summary>
    /// The registering side of the locator, as UnityContainerServiceRegistryLocator implements it.
    /// </summary>
    public interface IServiceRegistry
    {
        void ConfigureInjectionFor<TService>(params object[] parameterValues);
        void RegisterInstance(Type serviceType, object instance);
        void RegisterInstance<TService>(TService instance);
        void RegisterInstance<TService>(string key, TService instance);
        void RegisterType(Type interfaceType, Type serviceType, string key);
        void RegisterType<TInterface, TService>() where TService : TInterface;
        void RegisterType<TInterface, TService>(string key) where TService : TInterface;
        void RegisterTypeAsSingleton<TInterface, TService>() where TService : TInterface;
        void RegisterTypeAsSingleton<TInterface, TService>(string key) where TService : TInterface;
    }
}
