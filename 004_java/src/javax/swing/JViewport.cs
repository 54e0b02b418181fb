/*
 * Gives a Java-side object a JComponent-derived .NET type with no members beyond constructors,
 * which pass JComponent their own MethodBase, an existing JNIObjRef, or a MethodBase and argument
 * list.
 */
using java.awt;
using java.awt.image;
using java.io;
using java.JNI;
using javax.accessibility;
using java.lang;
using javax.swing;
using javax.swing.border;
using javax.swing.plaf;
using java.util;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax.swing
{
    public class JViewport : JComponent
    {
        public JViewport()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal JViewport(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal JViewport(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
    }
}
