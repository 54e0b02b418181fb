/*
 * Keeps string values under string keys in memory for as long as the instance lives, using a plain
 * Dictionary with its default case-sensitive key comparison.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Services
{
    public class ApplicationSessionCache : IApplicationSessionCache
    {
        private Dictionary<string, string> _cache;

        public ApplicationSessionCache()
        {
            _cache = new Dictionary<string, string>();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the key is already present; use AddOrReplace
        /// when overwriting is wanted.
        /// </summary>
        public void Add(string key, string value)
        {
            _cache.Add(key, value);
        }

        public void AddOrReplace(string key, string value)
        {
            if (_cache.ContainsKey(key))
            {
                _cache[key] = value;
            }
            else
            {
                _cache.Add(key, value);
            }
        }

        public bool ContainsKey(string key)
        {
            return _cache.ContainsKey(key);
        }

        /// <summary>
        /// Read-only indexer: a missing key throws KeyNotFoundException, so check ContainsKey
        /// first.
        /// </summary>
        public string this[string key]
        {
            get { return _cache[key]; }
        }
    }
}
