namespace EvtaRix.NET.Base.Services
{
    using EvtaRix.NET.Base.Types;

    /// <summary>
    /// Reads registry values, as Win32RegistryService does.
    /// </summary>
    public interface IRegistryService
    {
        FoundValue<T> GetRegistryValue<T>(string keyName, string valueName);
    }
}
