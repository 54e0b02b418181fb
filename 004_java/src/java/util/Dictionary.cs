using java.JNI;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// This is the abstract Dictionary class.
    /// The Dictionary class is Java's legacy superclass for all classes that map keys to values, for new implementations it is recommended to implement the Map class instead.
    /// </summary>
    public abstract class Dictionary<K, V> : java.lang.Object, IEnumerable<KeyValuePair<K, V>>
                                                    where K : java.lang.Object
                                                    where V : java.lang.Object {

        #region Constructors
        /// <summary>
        /// Parameterless constructor for subclasses that set up the Java object themselves.
        /// </summary>
        protected Dictionary() : base() { }

        /// <summary>
        /// Wraps an existing Java dictionary reference instead of creating a new Java object.
        /// </summary>
        protected Dictionary(JNIObjRef javaObject) : base(javaObject) { }
        /// <summary>
        /// Builds the Java object from the calling constructor, passing its arguments on to Java.
        /// </summary>
        protected Dictionary(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        /// <summary>
        /// Pairs a Java reference that already exists with the calling constructor's metadata.
        /// </summary>
        protected Dictionary(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }
        protected Dictionary(MethodBase methodBase, System.Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }


        /// <summary>
        /// The .NET type given here, not the Java class name, chooses which wrapper class applies.
        /// </summary>
        protected Dictionary(System.Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        /// <summary>
        /// Creates a new Java object using an explicit JNI constructor signature, such as "(I)V".
        /// </summary>
        protected Dictionary(System.Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }


        /// <summary>
        /// Looks up the Java class by its name, which uses slashes as in "java/util/Hashtable".
        /// </summary>
        protected Dictionary(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected Dictionary(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }
        #endregion


        #region Methods
        /// <summary>
        /// Returns the value to which the specified key is mapped, or null if this dictionary contains no mapping for the key.
        /// </summary>
        /// <param name="key">key whose associated value is to be returned</param>
        /// <returns>the value to which the specified key is mapped, or null if this dictionary contains no mapping for the key</returns>
        public virtual V get(java.lang.Object key) {
            // The Java method is found from the name and parameters of this .NET method, so
            // renaming or retyping this method breaks the lookup.
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key);
        }

        /// <summary>
        /// Maps the specified value with the specified key in this dictionary.
        /// </summary>
        /// <param name="key">the key to map a value to</param>
        /// <param name="value">the value to map</param>
        /// <returns>the value put in the dictionary</returns>
        public virtual V put(K key, V value) {
            return CallMethod<V>(MethodBase.GetCurrentMethod(), key, value);
        }

        /// <summary>
        /// Returns an enumeration on the elements of this dictionary.
        /// </summary>
        /// <returns>an enumeration on the elements of this dictionary</returns>
        public virtual Enumeration<V> elements() {
            // Java returns a plain object reference, so it is wrapped again as an enumeration over
            // the values.
            return new JniEnumeration<V>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// Returns an enumeration on the keys of this dictionary.
        /// </summary>
        /// <returns>an enumeration on the keys of this dictionary</returns>
        public virtual Enumeration<K> keys() {
            // The returned reference is wrapped again as an enumeration over the keys.
            return new JniEnumeration<K>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// Returns true if this dictionary has no elements, false otherwise.
        /// </summary>
        /// <returns>true if this dictionary has no elements, false otherwise</returns>
        public virtual bool isEmpty() {
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod());
        }
        #endregion


        #region IEnumerable implemented methods
        /// <summary>
        /// Each call starts a new pass over the dictionary's entries.
        /// </summary>
        public virtual IEnumerator<KeyValuePair<K, V>> GetEnumerator() {
            return new DictionaryEnumerator<K, V>(this);
        }

        /// <summary>
        /// The non-generic enumerator hands back the same typed enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        #endregion
    }
}
