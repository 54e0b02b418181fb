/*
 * Wraps a Java charset. The only non-internal constructor passes the canonical name and the alias
 * array with its MethodBase, so a subclass must supply both.
 */
using System;
using java.lang;
using java.JNI;
using System.Reflection;
namespace java.nio.charset
{
    public class Charset
        : java.lang.Object
    {
        protected Charset(string canonicalName, string[] aliases)
            : base(MethodInfo.GetCurrentMethod(), canonicalName, aliases)
        {
        }
        
        protected internal Charset(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected internal Charset(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
    }
}
