/*
 * Finds the compression provider for a format. It looks first in the service registry under the
 * format's name. Failing that, it creates the type named in the format's
 * CompressionProviderAttribute and registers it under that name, so later calls find it.
 */
using System;
using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Compression
{
    public static class CompressionProviderHelper
    {
        public static ICompressionProvider GetCompressionProvider(CompressionFormat format)
        {
            ICompressionProvider provider = null;
            var serviceLocator = UnityContainerServiceRegistryLocator.Instance;
            try
            {
                // Any exception from the lookup is swallowed and treated as no registered
                // provider.
                provider = serviceLocator.GetInstance<ICompressionProvider>(format.ToString());
            }
            catch { }

            if (provider != null) return provider;

            var attribute = AttributeHelper.GetCustomEnumAttribute<CompressionFormat, CompressionProviderAttribute>(format);

            // The attribute's type needs a public parameterless constructor. A type that does not
            // implement ICompressionProvider yields null here.
            provider = Activator.CreateInstance(attribute.Type) as ICompressionProvider;

            var serviceRegistry = UnityContainerServiceRegistryLocator.Instance;
            serviceRegistry.RegisterInstance<ICompressionProvider>(format.ToString(), provider);

            return provider;
        }
    }
}
