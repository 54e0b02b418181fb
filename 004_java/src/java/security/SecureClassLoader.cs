/*
 * Wraps a Java secure class loader on top of the ClassLoader wrapper. Two defineClass overloads
 * take class bytes either as a slice of a byte array or as a ByteBuffer, each with a CodeSource.
 * getPermissions maps a CodeSource to a permission collection. All three forward through
 * CallMethod and are protected virtual, so only subclasses call or replace them.
 */
using System;
using java.lang;
using java.nio;
using System.Reflection;
using java.JNI;
namespace java.security
{
    public class SecureClassLoader
        : ClassLoader
    {
        protected SecureClassLoader()
            :base()
        {
        }
        
        /// <summary>
        /// Hands the parent loader straight to the ClassLoader constructor rather than going
        /// through a MethodBase.
        /// </summary>
        protected SecureClassLoader(ClassLoader parent)
            : base(parent)
        {
        }
        
        protected internal SecureClassLoader(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected SecureClassLoader(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected internal SecureClassLoader(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected internal SecureClassLoader(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected internal SecureClassLoader(MethodBase methodBase, Type interfaceType) : base(methodBase, interfaceType) { }
        protected internal SecureClassLoader(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }

        /// <summary>
        /// off and len select the bytes of b to use; they are sent as given, with no check here.
        /// </summary>
        protected virtual java.lang.Class defineClass(string name, byte[] b, int off, int len, CodeSource cs)
        {
            return CallMethod<java.lang.Class>(MethodInfo.GetCurrentMethod(), name, b, off, len, cs);
        }

        protected virtual java.lang.Class defineClass(string name, ByteBuffer b, CodeSource cs)
        {
            return CallMethod<java.lang.Class>(MethodInfo.GetCurrentMethod(), name, b, cs);
        }

        protected virtual PermissionCollection getPermissions(CodeSource codesource)
        {
            return CallMethod<PermissionCollection>(MethodInfo.GetCurrentMethod(), codesource);
        }
    }
}
