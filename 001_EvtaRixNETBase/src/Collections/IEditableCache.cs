using System;
using System.Collections.Generic;
using System.Collections;

namespace EvtaRix.NET.Base.Collections
{
    /// <summary>
    /// Defines a block of methods to use an editable <see cref="ICache{TKey,TValue}" />.
    /// </summary>
    /// <typeparam name="TKey">Type of the keys.</typeparam>
    /// <typeparam name="TValue">Type of the values.</typeparam>
    public interface IEditableCache<TKey, TValue> 
        : ICache<TKey, TValue>, IEnumerable<KeyValuePair<TKey, TValue>>
    {
        /// <summary>
        /// Adds the given key value pair to this cache.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        /// <param name="value">Value.</param>
        void Add(TKey key, TValue value);
        /// <summary>
        /// Removes a value by its given key from this cache.
        /// </summary>
        /// <param name="key">Key of the value to remove.</param>
        /// <returns>True if the value was removed, false otherwise.</returns>
        bool Remove(TKey key);
        /// <summary>
        /// Clears this cache by removing all the stored values.
        /// </summary>
        void Clear();
    }
}
