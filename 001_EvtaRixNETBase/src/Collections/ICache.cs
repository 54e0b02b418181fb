using System;
using System.Collections.Generic;
using System.Collections;

namespace EvtaRix.NET.Base.Collections
{
    /// <summary>
    /// Defines a block of methods to use a cache.
    /// </summary>
    /// <typeparam name="TKey">Type of the keys.</typeparam>
    /// <typeparam name="TValue">Type of the values.</typeparam>
    public interface ICache<TKey, TValue> 
        : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        #region Properties

        /// <summary>
        /// Gets one value by its key.
        /// </summary>
        /// <param name="key">The key of the value.</param>
        /// <returns>The value with the given key.</returns>
        TValue this[TKey key] { get; set; }

        /// <summary>
        /// Gets the number of values stored in this cache.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the collection of the keys.
        /// </summary>
        ICollection<TKey> Keys { get; }

        /// <summary>
        /// Gets the collection of the values.
        /// </summary>
        ICollection<TValue> Values { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Checks whether this cache contains the given key or not.
        /// </summary>
        /// <param name="key">Key to check.</param>
        /// <returns>True if this cache contains the given key, false otherwise.</returns>
        bool ContainsKey(TKey key);

        /// <summary>
        /// Checks whether this cache contains the given value or not.
        /// </summary>
        /// <param name="value">Value to check.</param>
        /// <returns>True if this cache contains the given value, false otherwise.</returns>
        bool ContainsValue(TValue value);

        /// <summary>
        /// Tries to get a value by its key. It returns false if the given key is not stored in this cache.
        /// </summary>
        /// <param name="key">Key of the value to return.</param>
        /// <param name="value">The value with the given key.</param>
        /// <returns>True if the value with the given key was returned, false otherwise.</returns>
        bool TryGetValue(TKey key, out TValue value);

        #endregion
    }
}
