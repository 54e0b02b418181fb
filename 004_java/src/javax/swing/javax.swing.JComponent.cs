/*
 * Declares the abstract Swing component layer between java.awt.Container and concrete widgets. Its
 * constructors forward unchanged to Container, and grabFocus calls Java through the
 * reflection-based helper with no arguments.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable
#pragma warning disable CA1416

namespace javax.swing
{
    public abstract partial class JComponent : java.awt.Container
    {
        protected JComponent(): base() {}

        protected JComponent(JNIObjRef javaObject): base(javaObject) {}

        protected JComponent(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected JComponent(MethodBase methodBase, JNIObjRef javaObject): base(methodBase, javaObject) {}

        protected JComponent(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject): base(methodBase, interfaceType, javaObject) {}

        protected JComponent(Type dotnetType, JNIObjRef javaObject): base(dotnetType, javaObject) {}

        protected JComponent(Type dotnetType, string signature, params object?[]? param): base(dotnetType, signature, param) {}

        protected JComponent(string javaClassName, JNIObjRef javaObject): base(javaClassName, javaObject) {}

        protected JComponent(string javaClassName, string signature, params object?[]? param): base(javaClassName, signature, param) {}

        /// <summary>
        /// GetCurrentMethod gives the helper this method's own metadata instead of a Java name and
        /// descriptor; the empty array means the call takes no arguments.
        /// </summary>
        public virtual void grabFocus()
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>());

    }
}
