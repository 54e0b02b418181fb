using System;
using System.Runtime.InteropServices;
using System.Reflection;
using java.JNI;

namespace java.util {
    /// <summary>
    /// Thin C# proxy over a Java Optional object. Every member forwards to the JVM, and the wrapper
    /// holds no value of its own.
    /// </summary>
    public class Optional<T> : java.lang.Object {

        /// <summary>
        /// Wraps an existing Java reference. Only the bridge builds instances this way, so callers
        /// get them from empty, of or ofNullable.
        /// </summary>
        protected internal Optional(JNIObjRef objRef) : base(objRef) {
        }


        /// <summary>
        /// Calls the Java method: java.util.Optional.empty
        /// </summary>
        /// <returns>
        /// java.util.Optional
        /// </returns>
        public static Optional<T> empty() {
            // The static Java method to call is picked from the reflected identity of this C#
            // method. Renaming or changing the signature here breaks the lookup.
            return JavaNativeInterface.CallStaticMethod<Optional<T>>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: java.util.Optional.of
        /// </summary>
        /// <param name="value">T</param>
        /// <returns>
        /// java.util.Optional
        /// </returns>
        public static Optional<T> of(T value) {
            // The value is passed to Java as is. Whatever Java's Optional.of does with null
            // applies here.
            return JavaNativeInterface.CallStaticMethod<Optional<T>>(MethodBase.GetCurrentMethod(), value);
        }
        /// <summary>
        /// Calls the Java method: java.util.Optional.ofNullable
        /// </summary>
        /// <param name="value">T</param>
        /// <returns>
        /// java.util.Optional
        /// </returns>
        public static Optional<T> ofNullable(T value) {
            return JavaNativeInterface.CallStaticMethod<Optional<T>>(MethodBase.GetCurrentMethod(), value);
        }
        /// <summary>
        /// Calls the Java method: java.util.Optional.get
        /// </summary>
        /// <returns>
        /// T
        /// </returns>
        public T get() {
            // Java's get is called directly, so calling it on an empty Optional raises whatever
            // the bridge maps a Java exception to. Check isPresent first.
            return CallMethod<T>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: java.util.Optional.isPresent
        /// </summary>
        /// <returns>
        /// boolean
        /// </returns>
        public bool isPresent() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Calls the Java method: java.util.Optional.isEmpty
        /// </summary>
        /// <returns>
        /// boolean
        /// </returns>
        public bool isEmpty() {
            // isEmpty only exists in newer Java runtimes. Calling it on an older runtime fails at
            // method lookup.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
