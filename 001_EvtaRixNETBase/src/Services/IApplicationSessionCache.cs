namespace EvtaRix.NET.Base.Services
{
    /// <summary>
    /// String values kept for the life of the application, as ApplicationSessionCache keeps them.
    /// </summary>
    public interface IApplicationSessionCache
    {
        void Add(string key, string value);
        void AddOrReplace(string key, string value);
        bool ContainsKey(string key);
        string this[string key] { get; }
    }
}
