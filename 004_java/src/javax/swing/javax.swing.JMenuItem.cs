/*
 * Wraps Java menu items, menus and the menu bar, with JMenu deriving from JMenuItem and JMenuBar
 * handing out JMenu wrappers by index. setSelected and getMenu use direct JNI calls with explicit
 * descriptors.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable
#pragma warning disable CA1416

namespace javax.swing
{
    public partial class JMenuItem : AbstractButton
    {
        public JMenuItem(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected internal JMenuItem(JNIObjRef javaObject): base(javaObject) {}

        protected internal JMenuItem(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        /// <summary>
        /// An Action is not an object?[], so a reaches the base as one argument, and a null action
        /// does too.
        /// </summary>
        public JMenuItem(Action? a): base(System.Reflection.MethodInfo.GetCurrentMethod(), a) {}

    }

    public partial class JMenu : JMenuItem
    {
        /// <summary>
        /// base() runs JMenuItem's public parameterless constructor, so the MethodBase sent on
        /// belongs to JMenuItem's constructor, not to JMenu's.
        /// </summary>
        protected internal JMenu(): base() {}

        protected internal JMenu(JNIObjRef javaObject): base(javaObject) {}

        protected internal JMenu(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        public virtual void setSelected(bool b)
             => JNI.CallVoidMethod(JavaClass, JavaObject, "setSelected", "(Z)V", b);

    }

    public partial class JMenuBar : JComponent
    {
        protected internal JMenuBar(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected internal JMenuBar(JNIObjRef javaObject): base(javaObject) {}

        protected internal JMenuBar(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        /// <summary>
        /// Descriptor (I)Ljavax/swing/JMenu; takes the int index and returns a JMenu.
        /// </summary>
        public virtual JMenu getMenu(int index)
             => JNI.CallMethod<JMenu>(JavaClass, JavaObject, "getMenu", "(I)Ljavax/swing/JMenu;", index)!;

    }
}
