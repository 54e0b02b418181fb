/*
 * Wraps a Java frame subclass with no members of its own; the public constructor passes only its
 * MethodBase, with no arguments, to the JFrame base.
 */
using System.Reflection;
using java.JNI;
using java.lang;
using javax.swing;

namespace java.net.codejava.swing
{
    public class SwingShortcutDemo
        : JFrame
    {
        public SwingShortcutDemo()
            : base(MethodInfo.GetCurrentMethod())
        {
        }

        protected internal SwingShortcutDemo(JNIObjRef javaObject) : base(javaObject) {/* needed by the JNIObjWrapper factory! */ }
        protected internal SwingShortcutDemo(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
    }
}
