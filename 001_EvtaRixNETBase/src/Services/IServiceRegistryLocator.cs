namespace EvtaRix.NET.Base.Services
{
    using System;

    /// <summary>
    /// Both sides of the locator, plus the methods that resolve and register in one call.
    /// </summary>
    public interface IServiceRegistryLocator : IServiceLocator, IServiceRegistry, IDisposable
    {
        TInterface ResolveType<TInterface, TService>() where TService : TInterface;
    }
}
