using System;
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
   /// <summary>
   /// Adapts a Java dictionary's key enumeration into a .NET enumerator of key-value pairs.
   /// </summary>
   public class DictionaryEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
      where TKey : java.lang.Object
      where TValue : java.lang.Object
   {
        private readonly Dictionary<TKey, TValue> javaDictionary;
        private readonly Enumeration<TKey> javaKeyEnumeration;

        public DictionaryEnumerator(Dictionary<TKey, TValue> javaDictionary)
        {
            this.javaDictionary = javaDictionary;
            // The key enumeration is taken once here, so Reset cannot restart it.
            javaKeyEnumeration = javaDictionary.keys();
        }

        /// <summary>
        /// Reading Current advances the Java enumeration. Callers must read it exactly once after
        /// each successful MoveNext.
        /// </summary>
        public KeyValuePair<TKey, TValue> Current => GetCurrent();

        object IEnumerator.Current => Current;

        private KeyValuePair<TKey, TValue> GetCurrent()
        {
            var key = javaKeyEnumeration.nextElement();
            // Looks up each key's value with a separate Java call.
            var value = javaDictionary.get(key);

            return new KeyValuePair<TKey, TValue>(key, value);
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Only checks for more elements and does not advance. Advancing happens in Current.
        /// </summary>
        public virtual bool MoveNext() => javaKeyEnumeration.hasMoreElements();

        /// <summary>
        /// Java enumerations cannot be rewound.
        /// </summary>
        public virtual void Reset() => throw new NotSupportedException("Operation not supported.");
    }
}
