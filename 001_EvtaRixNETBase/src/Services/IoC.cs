/*
 * Gives short access to the process-wide locator held by
 * UnityContainerServiceRegistryLocator.Instance.
 */
namespace EvtaRix.NET.Base.Services
{
    public static class IoC
    {
        public static IServiceRegistryLocator Instance
        {
            get { return UnityContainerServiceRegistryLocator.Instance; }
        }
    }
}
