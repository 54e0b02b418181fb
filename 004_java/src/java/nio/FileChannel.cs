/*
 * Abstract wrapper for a Java file channel that exposes no operations of its own. It only declares
 * protected constructors that pass each base-class constructor form through, so subclasses or the
 * wrapper factory can attach it to a Java object.
 */
using System;
using java.lang;
using java.JNI;
using System.Reflection;
namespace java.nio
{
    public abstract class FileChannel
        : java.lang.Object
    {
        protected FileChannel()
        {
        }
        
        /// <summary>
        /// Each constructor only forwards to the base constructor of the same shape and adds no
        /// state.
        /// </summary>
        protected FileChannel(JNIObjRef javaObject) : base(javaObject) {/* needed by the JNIObjWrapper factory! */ }
        protected FileChannel(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected FileChannel(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }
        protected FileChannel(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected FileChannel(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected FileChannel(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected FileChannel(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected FileChannel(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }
    }

}
