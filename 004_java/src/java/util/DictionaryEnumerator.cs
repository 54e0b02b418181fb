/*
 * Adapts a Dictionary to .NET enumeration by walking its keys() Enumeration and fetching each
 * key's value with get. It yields KeyValuePair items one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
   public class DictionaryEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
      where TKey : java.lang.Object
      where TValue : java.lang.Object
   {
        /// <summary>
        /// Kept so that each step can look up the value for the key it has just read.
        /// </summary>
        private readonly Dictionary<TKey, TValue> javaDictionary;
        /// <summary>
        /// Taken once in the constructor and only ever advanced, which is why Reset throws instead
        /// of restarting the walk.
        /// </summary>
        private readonly Enumeration<TKey> javaKeyEnumeration;
        private KeyValuePair<TKey, TValue> current;

        public DictionaryEnumerator(Dictionary<TKey, TValue> javaDictionary)
        {
            this.javaDictionary = javaDictionary;
            javaKeyEnumeration = javaDictionary.keys();
        }

        /// <summary>
        /// Returns the pair read by the last successful MoveNext.
        /// </summary>
        public KeyValuePair<TKey, TValue> Current => current;

        object IEnumerator.Current => Current;

        /// <summary>
        /// Advances the key enumeration by exactly one and pairs that key with its looked-up value.
        /// Its only caller, MoveNext, checks hasMoreElements first.
        /// </summary>
        private KeyValuePair<TKey, TValue> GetCurrent()
        {
            var key = javaKeyEnumeration.nextElement();
            var value = javaDictionary.get(key);

            return new KeyValuePair<TKey, TValue>(key, value);
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Advances the Java enumeration and reads the next key and its value.
        /// </summary>
        public virtual bool MoveNext()
        {
            if (!javaKeyEnumeration.hasMoreElements())
            {
                return false;
            }
            current = GetCurrent();
            return true;
        }

        public virtual void Reset() => throw new NotSupportedException("Operation not supported.");
    }
}
