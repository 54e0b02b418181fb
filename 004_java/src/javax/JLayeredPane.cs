/*
 * Gives a Java object a .NET type with no members of its own; its constructors only forward to
 * java.lang.Object its own MethodBase, an existing JNIObjRef, or a caller's MethodBase and
 * arguments.
 */
using java.awt;
using java.awt.geom;
using java.awt.image;
using java.JNI;
using javax.accessibility;
using java.lang;
using javax.swing;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax
{
    public class JLayeredPane : java.lang.Object
    {
        public JLayeredPane()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal JLayeredPane(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal JLayeredPane(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

    }
}
