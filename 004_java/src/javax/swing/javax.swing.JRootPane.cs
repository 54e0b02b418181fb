/*
 * Wraps a Java root pane and reads its menu bar through a direct JNI call.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable

namespace javax.swing
{
    public partial class JRootPane : JComponent
    {
        public JRootPane(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected JRootPane(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected JRootPane(MethodBase methodBase, IntPtr javaObject): base(methodBase, new object?[] {javaObject}) {}

        protected internal JRootPane(JNIObjRef javaObject): base(javaObject) {}

        /// <summary>
        /// Descriptor ()Ljavax/swing/JMenuBar; means no arguments and a JMenuBar return; with no !
        /// applied, the result keeps its nullable type.
        /// </summary>
        public virtual JMenuBar? getJMenuBar()
             => JNI.CallMethod<JMenuBar>(JavaClass, JavaObject, "getJMenuBar", "()Ljavax/swing/JMenuBar;", Array.Empty<object?>());

    }
}
