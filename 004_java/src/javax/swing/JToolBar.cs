/*
 * Wraps a Java-side object as a JComponent subclass whose only code is construction, with each
 * public overload handing JComponent its own MethodBase plus the arguments it received.
 */
using java.JNI;
using java.awt;
using java.awt.image;
using java.io;
using java.lang;
using java.util;
using javax.accessibility;
using javax.swing;
using javax.swing.border;
using javax.swing.plaf;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax.swing
{
    public class JToolBar : JComponent
    {
        public JToolBar()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal JToolBar(java.JNI.JNIObjRef javaObject) 
            : base(javaObject)
        {
        }
        protected internal JToolBar(MethodBase methodBase, params object[] param) 
            : base(methodBase, param)
        {
        }
        /// <summary>
        /// MethodBase.GetCurrentMethod() differs per overload, so the int, string and
        /// string-plus-int forms each send a distinct parameter list along with matching argument
        /// values.
        /// </summary>
        public JToolBar(int orientation) 
            : base(MethodBase.GetCurrentMethod(), orientation)
        {
        }
        public JToolBar(string name) 
            : base(MethodBase.GetCurrentMethod(), name)
        {
        }
        public JToolBar(string name, int orientation) 
            : base(MethodBase.GetCurrentMethod(), name, orientation)
        {
        }
    }
}
