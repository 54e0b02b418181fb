/*
 * Serves registry reads through IRegistryService by handing each request to
 * RegistryHelper.GetRegistryValue, whose FoundValue result carries a Found flag alongside the
 * value.
 */
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.Types;

namespace EvtaRix.NET.Base.Services
{
    public class Win32RegistryService : IRegistryService
    {
        #region IRegistryService Members

        public FoundValue<T> GetRegistryValue<T>(string keyName, string valueName)
        {
            return RegistryHelper.GetRegistryValue<T>(keyName, valueName);
        }

        #endregion
    }
}
