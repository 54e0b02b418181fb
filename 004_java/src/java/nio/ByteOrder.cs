/*
 * Memberless wrapper for a Java byte order value; unlike most wrappers here, its parameterless
 * constructor is public.
 */
using System;
using java.lang;
using java.JNI;
using System.Reflection;
namespace java.nio
{
    public class ByteOrder
        : java.lang.Object
    {
        public ByteOrder()
        {
        }
        
        protected internal ByteOrder(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected internal ByteOrder(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
    }
}
