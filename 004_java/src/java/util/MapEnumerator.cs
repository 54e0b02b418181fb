/*
 * Enumerates a Java map as key-value pairs by walking an iterator over the map's key set and
 * looking up each value with get. Each step makes a hasNext, a next and a get call through JNI.
 * The pairs come in the order of the Java key set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace java.util {

    public class MapEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>, IEnumerator, IDisposable {
        private readonly Map<TKey, TValue> jniMap;
        private readonly Set<TKey> keySet;
        private readonly java.util.Iterator<TKey> iterator;
        private KeyValuePair<TKey, TValue> current;


        protected internal MapEnumerator(JniMap<TKey, TValue> jniMap) {
            this.jniMap = jniMap;

            // The key set and its iterator are created once here, so an enumerator can make only
            // one pass.
            this.keySet = jniMap.keySet();
            this.iterator = this.keySet.iterator();
        }


        protected virtual Map<TKey, TValue> JniMap {
            get { return jniMap; }
        }

        protected virtual Set<TKey> KeySet {
            get { return keySet; }
        }

        protected virtual java.util.Iterator<TKey> Iterator {
            get { return iterator; }
        }


        public virtual KeyValuePair<TKey, TValue> Current {
            get { return current; }
        }

        object IEnumerator.Current {
            get { return Current; }
        }


        protected virtual KeyValuePair<TKey, TValue> GetCurrent() {
            // This moves the Java iterator forward, so MoveNext calls it only once for each
            // step.
            TKey key = iterator.next();
            // For a key mapped to null, the pair holds a null value.
            TValue value = jniMap.get(key as java.lang.Object);
            return new KeyValuePair<TKey, TValue>(key, value);
        }


        public virtual bool MoveNext() {
            // Advances the iterator and keeps the pair for Current.
            if (!iterator.hasNext()) {
                return false;
            }
            current = GetCurrent();
            return true;
        }

        public virtual void Reset() {
            // Reset throws, so a second pass needs a new enumerator from JniMap.GetEnumerator.
            throw new NotSupportedException("Operation not supported.");
        }

        #region IDisposable Implementation
        public virtual void Dispose() { }
        #endregion
    }
}
