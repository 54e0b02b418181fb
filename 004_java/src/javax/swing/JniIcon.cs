/*
 * Implements Icon by forwarding each member to a Java object through CallMethod or CallVoidMethod,
 * passing the member's own MethodBase. The constructors tag the instance with typeof(Icon), the
 * same type GetBaseType reports.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using java.awt;
using java.lang;

namespace javax.swing
{
    public class JniIcon : java.lang.Object, Icon
    {
        protected JniIcon()
            : base(MethodBase.GetCurrentMethod(), typeof(Icon))
        {
        }

        protected internal JniIcon(java.JNI.JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), typeof(Icon), javaObject)
        {
        }

        protected JniIcon(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected override Type GetBaseType()
        {
            return typeof(Icon);
        }

        public virtual int getIconHeight()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getIconWidth()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual void paintIcon(Component c, Graphics g, int x, int y)
        {
            // Arguments go in declaration order (c, g, x, y), matching the parameter list of the
            // MethodBase sent with them.
            CallVoidMethod(MethodBase.GetCurrentMethod(), c, g, x, y);
        }
    }
}
