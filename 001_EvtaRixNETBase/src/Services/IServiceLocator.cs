namespace EvtaRix.NET.Base.Services
{
    using System.Collections.Generic;

    /// <summary>
    /// The resolving side of the locator, as UnityContainerServiceRegistryLocator implements it.
    /// </summary>
    public interface IServiceLocator
    {
        TService GetInstance<TService>();
        TService GetInstance<TService>(string key);
        TService GetInstance<TService>(ServiceLocator.ParameterOverride parameterOverride);
        TService GetSafeInstance<TService>();
        IEnumerable<TService> GetAllInstances<TService>();
    }
}
