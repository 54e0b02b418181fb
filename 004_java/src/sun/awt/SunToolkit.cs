/*
 * Declares an abstract base whose nine protected constructors each forward unchanged to a
 * java.lang.Object constructor of the same shape. Subclasses such as WToolkit can therefore bind
 * through a JNIObjRef, a MethodBase, a .NET type or a Java class name with a signature.
 */
using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace sun.awt
{
    public abstract class SunToolkit : java.lang.Object
    {
        protected SunToolkit()
        {
        }
        protected SunToolkit(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected SunToolkit(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        protected SunToolkit(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject)
        {
        }
        /// <summary>
        /// Takes an interface Type with the reference, the same shape JniComboBoxModel and JniIcon
        /// use for their base calls.
        /// </summary>
        protected SunToolkit(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject)
        {
        }
        protected SunToolkit(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }
        protected SunToolkit(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }
        protected SunToolkit(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }
        protected SunToolkit(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

    }
}
