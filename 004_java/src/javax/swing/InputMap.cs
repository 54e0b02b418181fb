/*
 * Holds a Java object behind a .NET type that adds nothing beyond construction: the public
 * constructor sends its own MethodBase to the base class, and the others pass through a JNIObjRef
 * or a MethodBase and arguments.
 */
using java.awt;
using java.awt.@event;
using java.JNI;
using javax.accessibility;
using java.lang;
using java.util;
using javax.swing;
using System.Windows.Forms;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax.swing
{
    public class InputMap : java.lang.Object
    {
        public InputMap()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal InputMap(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal InputMap(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
    }
}
