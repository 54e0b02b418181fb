using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// This class implements the Map interface using a hash table.
    /// The iteration over the elements in the collectionviews is not guaranteed to be in a specific order. 
    /// This class permits both null values and null keys.
    /// </summary>
    public class HashMap<K, V> : JniMap<K, V> where K : java.lang.Object
                                              where V : java.lang.Object {

        #region Constructors
        /// <summary>
        /// Creates a new, empty Java HashMap using the default capacity.
        /// </summary>
        public HashMap() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java HashMap rather than creating a new one.
        /// </summary>
        protected internal HashMap(JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), javaObject) { }
        protected internal HashMap(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        /// <summary>
        /// Passes the capacity on to the Java constructor that takes an int.
        /// </summary>
        public HashMap(int initialCapacity) : base(MethodBase.GetCurrentMethod(), initialCapacity) { }

        /// <summary>
        /// The load factor controls when the Java table resizes; 0.75 with capacity 16 resizes
        /// after 12 entries.
        /// </summary>
        public HashMap(int initialCapacity, float loadFactor) : base(MethodBase.GetCurrentMethod(), initialCapacity, loadFactor) { }
        #endregion


        #region Overridden methods
        /// <summary>
        /// This name, with slashes, is the JNI class from which the Java object is created.
        /// </summary>
        public override string GetJavaClassName() {
            return "java/util/HashMap";
        }
        #endregion
    }
}
