namespace EvtaRix.NET.Base.Services
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The resolving side of the locator, as UnityContainerServiceRegistryLocator implements it.
    /// </summary>
    public interface IServiceLocator
    {
        object GetInstance(Type serviceType);
        object GetInstance(Type serviceType, string key);
        IEnumerable<object> GetAllInstances(Type serviceType);
        TService GetInstance<TService>();
        TService GetInstance<TService>(string key);
        TService GetInstance<TService>(ServiceLocator.ParameterOverride parameterOverride);
        TService GetSafeInstance<TService>();
        TService GetSafeInstance<TService>(string key);
        IEnumerable<TService> GetAllInstances<TService>();
    }
}
