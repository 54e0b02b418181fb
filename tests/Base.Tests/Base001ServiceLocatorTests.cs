using EvtaRix.NET.Base.Services;
using Unity;
using Xunit;

namespace Base.Tests;

public class Base001ServiceLocatorTests
{
    public interface IGreeter { }
    public class Greeter : IGreeter { }
    public class OtherGreeter : IGreeter { }

    [Fact]
    public void ResolveTypeRegistersOnceAndKeepsAnExistingRegistration()
    {
        using (var locator = new UnityContainerServiceRegistryLocator(new UnityContainer()))
        {
            Assert.Null(locator.GetSafeInstance<IGreeter>());
            Assert.IsType<Greeter>(locator.ResolveTypeAsSingleton<IGreeter, Greeter>());
            Assert.Same(locator.GetInstance<IGreeter>(), locator.ResolveType<IGreeter, OtherGreeter>());
        }
    }
}
