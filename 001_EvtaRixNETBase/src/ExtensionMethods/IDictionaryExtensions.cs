/*
 * Dictionary helpers: one adds only for absent keys, the other copies every entry of one
 * dictionary into another.
 */
namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System.Collections.Generic;

    public static class IDictionaryExtensions
    {
        /// <summary>
        /// An existing key keeps its current value, and no exception is thrown, unlike a plain Add.
        /// </summary>
        public static void AddIfNotContains<TKey, TValue>(
            this IDictionary<TKey, TValue> dictionary,
            TKey key,
            TValue value)
        {
            if (!dictionary.ContainsKey(key))
            {
                dictionary.Add(key, value);
            }
        }

        public static void Copy<X, Y>(this Dictionary<X, Y> target, Dictionary<X, Y> source)
        {
            // A null source leaves the target unchanged.
            if (source != null)
            {
                if (target == null)
                {
                    target = new Dictionary<X, Y>();
                }

                foreach (var key in source.Keys)
                {
                    // The indexer adds new keys and overwrites the values of keys already in
                    // target.
                    target[key] = source[key];
                }
            }
        }
    }
}
