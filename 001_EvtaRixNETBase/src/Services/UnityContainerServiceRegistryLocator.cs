/*
 * Implements the service registry and locator on top of a Unity container, passing registrations
 * and resolutions straight to it. A lazily created static instance registers itself under
 * IServiceLocator, IServiceRegistry and IServiceRegistryLocator, so services can receive the
 * locator by injection, and RepalceInstance swaps that shared instance. The Safe getters turn any
 * resolution failure into default(T). The ResolveType methods resolve first, and register the
 * given implementation only when that throws or returns null, then resolve again.
 */
namespace EvtaRix.NET.Base.Services
{
    using System;
    using System.Collections.Generic;
    using ExtensionMethods;
    using Unity;
    using Exceptions;
    using ServiceLocator;
    using Unity.Injection;
    using Unity.Lifetime;
    using ParameterOverride = Unity.Resolution.ParameterOverride;

    public class UnityContainerServiceRegistryLocator : IServiceRegistryLocator
    {
        /// <summary>
        /// Marked volatile, so a thread that skips the lock in Instance still reads the latest
        /// published reference.
        /// </summary>
        private static volatile IServiceRegistryLocator _locator = null;
        /// <summary>
        /// Guards both the creation and the replacement of _locator.
        /// </summary>
        private static object _synch = new object();

        private readonly IUnityContainer _container;

        public UnityContainerServiceRegistryLocator(IUnityContainer container)
        {
            this._container = container.CheckNull("container");
        }

        public static IServiceRegistryLocator Instance
        {
            get
            {
                // The outer check avoids taking the lock once the instance exists. The inner check
                // stops two threads that both saw null from each creating a locator.
                if (_locator == null)
                {
                    lock (_synch)
                    {
                        if (_locator == null)
                        {
                            _locator = new UnityContainerServiceRegistryLocator(new UnityContainer());
                            // These registrations let the container hand out this same locator for
                            // any of the three interface types.
                            _locator.RegisterInstance<IServiceLocator>(_locator);
                            _locator.RegisterInstance<IServiceRegistry>(_locator);
                            _locator.RegisterInstance(_locator);
                        }
                    }
                }

                return _locator;
            }
        }

        /// <summary>
        /// Only later Instance calls see the new locator, while callers holding the old one keep
        /// it. The old container is not disposed here.
        /// </summary>
        public static void RepalceInstance(IServiceRegistryLocator newLocator)
        {
            lock (_synch)
            {
                _locator = newLocator;
            }
        }

        public object GetInstance(Type serviceType)
        {
            // Unity throws when the type cannot be resolved; GetSafeInstance is the form that does
            // not throw.
            return _container.Resolve(serviceType);
        }

        public object GetInstance(Type serviceType, string key)
        {
            return _container.Resolve(serviceType, key);
        }

        public IEnumerable<object> GetAllInstances(Type serviceType)
        {
            return _container.ResolveAll(serviceType);
        }

        public TService GetInstance<TService>()
        {
            return _container.Resolve<TService>();
        }

        /// <summary>
        /// Every exception is swallowed, and default is returned: null for reference types, zero
        /// for value types.
        /// </summary>
        public TService GetSafeInstance<TService>()
        {
            try
            {
                return this.GetInstance<TService>();
            }
            catch
            {
            }

            return default(TService);
        }

        public TService GetSafeInstance<TService>(string key)
        {
            try
            {
                return this.GetInstance<TService>(key);
            }
            catch
            {
            }

            return default(TService);
        }

        /// <summary>
        /// Converts the locator's own override type into Unity's ParameterOverride, aliased in the
        /// usings, so the named constructor parameter receives the given value.
        /// </summary>
        public TService GetInstance<TService>(ServiceLocator.ParameterOverride parameterOverride)
        {
            return _container.Resolve<TService>(new ParameterOverride(parameterOverride.ParameterName, parameterOverride.ParameterValue));
        }

        public TService GetInstance<TService>(string key)
        {
            return _container.Resolve<TService>(key);
        }

        public IEnumerable<TService> GetAllInstances<TService>()
        {
            return _container.ResolveAll<TService>();
        }

        /// <summary>
        /// Resolve-or-register: an existing non-null resolution of TInterface is returned.
        /// Otherwise, including when Unity throws for an unregistered interface, TService is
        /// registered and resolution is tried again.
        /// </summary>
        public TInterface ResolveType<TInterface, TService>() where TService : TInterface
        {
            try
            {
                var result = this.GetInstance<TInterface>();
                if (result != null)
                {
                    return result;
                }
            }
            catch
            {
            }

            // Registered with Unity's default transient lifetime, so each later resolve builds a
            // new TService.
            this.RegisterType<TInterface, TService>();

            var resultAgain = this.GetInstance<TInterface>();
            if (resultAgain != null)
            {
                return resultAgain;
            }

            // Reached only when the second resolution returns null rather than throwing.
            throw new EvtaRixDotNetException(string.Format("There is no registered instance for the interface {0}.", typeof(TInterface).FullName));
        }

        /// <summary>
        /// The same steps as the unkeyed version, applied to the registration named by key.
        /// </summary>
        public TInterface ResolveType<TInterface, TService>(string key) where TService : TInterface
        {
            try
            {
                var result = this.GetInstance<TInterface>(key);
                if (result != null)
                {
                    return result;
                }
            }
            catch
            {
            }

            this.RegisterType<TInterface, TService>(key);

            var resultAgain = this.GetInstance<TInterface>(key);
            if (resultAgain != null)
            {
                return resultAgain;
            }

            throw new EvtaRixDotNetException(string.Format("There is no registered instance for the interface {0}.", typeof(TInterface).FullName));
        }

        public TInterface ResolveTypeAsSingleton<TInterface, TService>() where TService : TInterface
        {
            try
            {
                var result = this.GetInstance<TInterface>();
                if (result != null)
                {
                    return result;
                }
            }
            catch
            {
            }

            // ContainerControlledLifetimeManager makes the container keep one TService. After the
            // first successful call, this method keeps returning that same object.
            this.RegisterTypeAsSingleton<TInterface, TService>();

            var resultAgain = this.GetInstance<TInterface>();
            if (resultAgain != null)
            {
                return resultAgain;
            }

            throw new EvtaRixDotNetException(string.Format("There is no registered instance for the interface {0}.", typeof(TInterface).FullName));
        }

        /// <summary>
        /// Registers TService for itself and picks the constructor that matches the given argument
        /// values, which are passed to it on each resolve.
        /// </summary>
        public void ConfigureInjectionFor<TService>(params object[] parameterValues)
        {
            _container.RegisterType<TService>(new InjectionConstructor(parameterValues));
        }

        public void RegisterInstance(Type serviceType, object instance)
        {
            _container.RegisterInstance(serviceType, instance);
        }

        public void RegisterInstance<TService>(TService instance)
        {
            _container.RegisterInstance(instance);
        }

        public void RegisterInstance<TService>(string key, TService instance)
        {
            _container.RegisterInstance(key, instance);
        }

        public void RegisterType(Type interfaceType, Type serviceType, string key)
        {
            _container.RegisterType(interfaceType, serviceType, key);
        }

        public void RegisterType<TInterface, TService>() where TService : TInterface
        {
            _container.RegisterType<TInterface, TService>();
        }

        public void RegisterType<TInterface, TService>(string key) where TService : TInterface
        {
            _container.RegisterType<TInterface, TService>(key);
        }

        public void RegisterTypeAsSingleton<TInterface, TService>() where TService : TInterface
        {
            _container.RegisterType<TInterface, TService>(new ContainerControlledLifetimeManager());
        }

        public void RegisterTypeAsSingleton<TInterface, TService>(string key) where TService : TInterface
        {
            _container.RegisterType<TInterface, TService>(key, new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Disposes the wrapped container. _locator is not cleared, so Instance can still return
        /// this object afterwards.
        /// </summary>
        public void Dispose()
        {
            _container.Dispose();
        }
    }
}
