/*
 * Declares a .NET type for a Java object with only constructors; the parameterless one runs
 * java.lang.Object's parameterless constructor and passes no MethodBase.
 */
using java.awt.@event;
using java.lang;
using System;
using java.JNI;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax.swing
{
    public class KeyStroke : java.lang.Object
    {
        protected internal KeyStroke()
        {
        }
        protected internal KeyStroke(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal KeyStroke(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
    }
}
