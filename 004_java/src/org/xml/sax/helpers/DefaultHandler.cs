/*
 * Declares a .NET type for a Java object with only constructors; the MethodBase one is protected,
 * so only subclasses may pass a method and arguments.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace org.xml.sax.helpers
{
    public class DefaultHandler : java.lang.Object
    {
        public DefaultHandler()
        {
        }
        protected internal DefaultHandler(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected DefaultHandler(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
    }
}
