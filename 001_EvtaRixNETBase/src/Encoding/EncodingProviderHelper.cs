/*
 * Returns the encoding provider for a format. It first asks the service locator for an instance
 * registered under the format's name. If that throws or gives null, it creates one from the type
 * in the format's EncodingProviderAttribute and registers it, so later calls get the same
 * instance.
 */
using System;
using System.Text;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Encoding
{
    public static class EncodingProviderHelper
    {
        public static IEncodingProvider GetEncodingProvider(EncodingFormat format)
        {
            IEncodingProvider provider = null;

            try
            {
                // Use the registered one 
                provider = UnityContainerServiceRegistryLocator.Instance.GetInstance<IEncodingProvider>(format.ToString());
            }
            catch { }

            if (provider != null)
            {
                return provider;
            }

            EncodingProviderAttribute encAttr = AttributeHelper.GetCustomEnumAttribute<EncodingFormat, EncodingProviderAttribute>(format);

            provider = Activator.CreateInstance(encAttr.Type) as IEncodingProvider;

            UnityContainerServiceRegistryLocator.Instance.RegisterInstance<IEncodingProvider>(format.ToString(), provider);

            return provider;
        }
    }
}
