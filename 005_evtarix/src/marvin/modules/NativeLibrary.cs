/*
 * Provides an abstract base for native-library wrappers with no members beyond nine protected
 * constructors. Each constructor passes its arguments unchanged to the matching java.lang.Object
 * base constructor. Subclasses choose the form: an existing reference, reflection info with
 * arguments or a reference, a .NET type, or a Java class name with a reference or a JNI signature.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using java.lang;
using java.JNI;
using Object = java.lang.Object;

namespace evtarix.marvin.modules
{
    public abstract class NativeLibrary : Object
    {
        /// <summary>
        /// Binds no Java object; Jacob's public constructor relies on this form.
        /// </summary>
        protected NativeLibrary()
        {
        }

        protected NativeLibrary(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected NativeLibrary(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected NativeLibrary(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject)
        {
        }

        /// <summary>
        /// Takes a raw IntPtr plus an interface type, unlike the forms that take a JNIObjRef.
        /// </summary>
        protected NativeLibrary(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject)
        {
        }

        protected NativeLibrary(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }

        protected NativeLibrary(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }

        protected NativeLibrary(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }

        protected NativeLibrary(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }
    }
}
