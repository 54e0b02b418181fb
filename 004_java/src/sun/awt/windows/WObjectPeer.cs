/*
 * Declares an abstract base whose nine protected constructors only forward to the java.lang.Object
 * constructor of the same shape, letting subclasses bind through a JNIObjRef, a MethodBase, a .NET
 * type or a Java class name with a signature.
 */
using java.JNI;
using java.lang;
using java.util;
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace sun.awt.windows
{
    public abstract class WObjectPeer : java.lang.Object
    {
        protected WObjectPeer()
        {
        }
        protected WObjectPeer(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected WObjectPeer(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        protected WObjectPeer(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject)
        {
        }
        /// <summary>
        /// Unlike the other overloads, this one takes the Java reference as a raw IntPtr rather
        /// than a JNIObjRef and passes it on in that form.
        /// </summary>
        protected WObjectPeer(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject)
        {
        }
        protected WObjectPeer(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }
        protected WObjectPeer(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }
        protected WObjectPeer(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }
        protected WObjectPeer(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }
    }
}
