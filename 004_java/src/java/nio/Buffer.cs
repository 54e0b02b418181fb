/*
 * Abstract base for the buffer wrappers. The position and limit accessors forward to CallMethod,
 * while array access and the direct and read-only queries are left abstract for subclasses.
 * Methods that change the buffer return their result typed as Buffer, so chained calls lose the
 * subclass type and need a cast to reach subclass members.
 */
using java.lang;
using System;
using java.JNI;
using System.Reflection;
namespace java.nio
{
    public abstract class Buffer
        : java.lang.Object
    {
        protected Buffer()
        {
        }
        
        /* needed by the JNIObjWrapper factory! */
        protected Buffer(JNIObjRef javaObject) : base(javaObject) { }
        /// <summary>
        /// The remaining protected constructors let subclasses reach each base constructor form,
        /// whether it identifies the target by MethodBase, by .NET Type or by Java class name.
        /// </summary>
        protected Buffer(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected Buffer(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject) { }
        protected Buffer(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected Buffer(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected Buffer(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected Buffer(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected Buffer(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// array and arrayOffset are abstract here; ByteBuffer overrides both, while CharBuffer
        /// overrides only arrayOffset and so stays abstract.
        /// </summary>
        public abstract object array();

        public abstract int arrayOffset();
        
        public virtual int capacity()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer clear()
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer flip()
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod());
        }

        public abstract bool hasArray();

        public virtual bool hasRemaining()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public abstract bool isDirect();

        public abstract bool isReadOnly();

        /// <summary>
        /// limit() reads the limit and limit(int) sets it. Both share one name, so the MethodBase
        /// passed on is what tells them apart, and position below follows the same pattern.
        /// </summary>
        public virtual int limit()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer limit(int newLimit)
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod(), newLimit);
        }

        public virtual Buffer mark()
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod());
        }

        public virtual int position()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer position(int newPosition)
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod(), newPosition);
        }

        public virtual int remaining()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer reset()
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod());
        }

        public virtual Buffer rewind()
        {
            return CallMethod<Buffer>(MethodInfo.GetCurrentMethod());
        }
    }
}
