using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// This class implements the Map interface with the TreeMap requirement that all of the keys of this map come from the EnumType.
    /// From the programmatic point of view it is an ordinary HashMap.
    /// </summary>
    public class EnumMap<K, V> : JniMap<K, V> {

        #region Constructors
        /// <summary>
        /// Subclasses supply the Java object.
        /// </summary>
        protected EnumMap() : base() { }
        /// <summary>
        /// Wraps an existing Java EnumMap.
        /// </summary>
        protected internal EnumMap(JNIObjRef javaObject) : base(javaObject) { }
        protected EnumMap(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        /// <summary>
        /// The pointer is boxed and passed on as a constructor argument.
        /// </summary>
        protected internal EnumMap(MethodBase methodBase, IntPtr javaObject) : base(methodBase, (object)javaObject) { }
        #endregion


        #region Overridden methods
        /// <summary>
        /// Names the JNI class that creates and resolves methods for this map.
        /// </summary>
        public override string GetJavaClassName() {
            return "java/util/EnumMap";
        }
        #endregion
    }
}
