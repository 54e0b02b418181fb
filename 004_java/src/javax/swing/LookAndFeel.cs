/*
 * Provides a .NET type over a Java object that does nothing but construct, handing
 * java.lang.Object its own MethodBase, an existing JNIObjRef, or a given MethodBase and arguments.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using java.JNI;
using java.awt;
using java.lang;

namespace javax.swing
{
    public class LookAndFeel : java.lang.Object
    {
        public LookAndFeel()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal LookAndFeel(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal LookAndFeel(MethodBase methodBase, params object[] param) 
            : base(methodBase, param)
        {
        }
    }
}
