using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// The attribute makes this class the proxy for java.util.Map objects.
    /// </summary>
    [CustomJniImplementation(InterfaceName = "java.util.Map")]
    public class JniMap<K, V> : java.lang.Object, Map<K, V> {

        #region Constructors
        public JniMap() : base() { }

        /// <summary>
        /// Creates a Java object using the calling constructor with no arguments.
        /// </summary>
        protected JniMap(MethodBase methodBase) : base(methodBase) { }
        protected JniMap(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        internal JniMap(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }

        /// <summary>
        /// Wraps an existing map and types it as the Map interface.
        /// </summary>
        protected internal JniMap(JNIObjRef javaObject) : base(typeof(Map<K, V>), javaObject) { }
        protected internal JniMap(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }


        /// <summary>
        /// The interface type and the raw pointer are passed on as constructor arguments.
        /// </summary>
        protected internal JniMap(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, new object[] { interfaceType, javaObject }) { }
        #endregion


        #region Overridden methods
        /// <summary>
        /// Subclasses override this to name the concrete Java class.
        /// </summary>
        public override string GetJavaClassName() {
            return "java/util/Map";
        }
        #endregion


        #region Map<K,V> implemented methods
        /// <summary>
        /// Returns the collection view of the map.
        /// </summary>
        /// <returns>the collection view of the map</returns>
        public virtual Set entrySet() {
            // The entry set is returned untyped.
            return CallMethod<Set>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true if this map contains no key-value mappings.
        /// </summary>
        /// <returns>true if this map contains no key-value mappings</returns>
        public virtual bool isEmpty() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns a set view of the keys contained in this map.
        /// </summary>
        /// <returns>a set view of the keys contained in this map</returns>
        public virtual Set<K> keySet() {
            // The key set is a live Java view, so changes to it write through to the map.
            return new JniSet<K>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// Returns a collection view of the values contained in this map.
        /// </summary>
        /// <returns>a collection view of the values contained in this map</returns>
        public virtual Collection<V> values() {
            // The values collection is a live view that is backed by the map.
            return new JniCollection<V>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }
        #endregion


        #region Methods

        /// <summary>
        /// Returns the value to which the specified key is mapped, or null if this map contains no mapping for the key.
        /// </summary>
        /// <param name="key">key whose associated value is to be returned</param>
        /// <returns>the value to which the specified key is mapped, or null if this map contains no mapping for the key</returns>
        public virtual V get(java.lang.Object key) {
            // A key that is not present gives the default value for V, which can also mean the key
            // is mapped to null.
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key);
        }

        /// <summary>
        /// Maps the specified value with the specified key in this map.
        /// </summary>
        /// <param name="key">the key to map a value to</param>
        /// <param name="value">the value to map</param>
        /// <returns>the value put in the map</returns>
        public virtual V put(K key, V value) {
            // Returns whatever Java's put returns.
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key, value);
        }
        #endregion


        #region IEnumerable implemented methods
        public virtual IEnumerator<KeyValuePair<K, V>> GetEnumerator() {
            // The enumerator walks the key set and looks up each value with a separate call.
            return new MapEnumerator<K, V>(this);
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        #endregion


        #region Methods

        /// <summary>
        /// Copies every mapping from m, replacing values for keys that already exist.
        /// </summary>
        public virtual void putAll(Map<K, V> m) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), m);
        }

        /// <summary>
        /// Returns the removed value, or the default for V when the key is absent.
        /// </summary>
        public virtual V remove(java.lang.Object key) {
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key);
        }

        /// <summary>
        /// Removes the key only when it is currently mapped to the given value.
        /// </summary>
        public virtual bool remove(java.lang.Object key, java.lang.Object value) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), key, value);
        }

        /// <summary>
        /// Replaces a value only when the key is already present.
        /// </summary>
        public virtual V replace(K key, V value) {
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key, value);
        }

        /// <summary>
        /// Replaces a value only when the current value equals oldValue.
        /// </summary>
        public virtual bool replace(K key, V oldValue, V newValue) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), key, oldValue, newValue);
        }
        #endregion
    }
}
