/*
 * Concrete wrapper for a Java byte buffer. It overrides all five abstract members of Buffer by
 * forwarding each to CallMethod with its own MethodBase, which is why this class need not be
 * abstract. It adds compareTo for Comparable<ByteBuffer> and inherits position, limit and the
 * other accessors unchanged.
 */
using java.lang;
using System;
using java.JNI;
using System.Reflection;

namespace java.nio
{
    public class ByteBuffer
        : Buffer,
        Comparable<ByteBuffer>
    {
        protected ByteBuffer()
        {
        }
        
        /// <summary>
        /// The protected constructors mirror Buffer's so that further subclasses can pick a base
        /// form; none of them adds state.
        /// </summary>
        protected ByteBuffer(JNIObjRef javaObject) : base(javaObject) {/* needed by the JNIObjWrapper factory! */ }
        protected ByteBuffer(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected ByteBuffer(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }
        protected ByteBuffer(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected ByteBuffer(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected ByteBuffer(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected ByteBuffer(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected ByteBuffer(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// Returns the backing array as a plain object, since the wrapper fixes no element type;
        /// callers must cast it before use.
        /// </summary>
        public override object array()
        {
            return CallMethod<object>(MethodInfo.GetCurrentMethod());
        }

        public override int arrayOffset()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Takes another ByteBuffer wrapper as its only argument and returns the int that
        /// CallMethod&lt;int&gt; yields.
        /// </summary>
        public virtual int compareTo(ByteBuffer o)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), o);
        }

        public override bool hasArray()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public override bool isDirect()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public override bool isReadOnly()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
    }
}
