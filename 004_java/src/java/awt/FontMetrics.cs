/*
 * Wraps Java font metrics with constructors only. One builds from a Font through this
 * constructor's reflection handle; another takes an existing JNIObjRef.
 */
using System;
using java.lang;
using System.Reflection;
using java.JNI;

namespace java.awt
{
    public class FontMetrics : java.lang.Object
    {
        protected internal FontMetrics(java.awt.Font font) : base(MethodBase.GetCurrentMethod(), font) { }
        protected internal FontMetrics(JNIObjRef javaObject) : base(javaObject) { }
        protected internal FontMetrics(System.Reflection.MethodBase methodBase, params object[] param) : base (methodBase, param) { }
    }
}
