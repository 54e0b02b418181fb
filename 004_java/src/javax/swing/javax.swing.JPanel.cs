/*
 * Wraps a Java panel: the public constructor forwards its own MethodBase with no arguments, and
 * setComponentOrientation forwards o inside a one-element array so that a null stays one argument.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable

namespace javax.swing
{
    public partial class JPanel : JComponent
    {
        public JPanel(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected JPanel(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected internal JPanel(JNIObjRef javaObject): base(javaObject) {}

        public virtual void setComponentOrientation(java.awt.ComponentOrientation? o)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {o});

    }
}
