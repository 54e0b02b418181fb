/*
 * Implements WindowPeer over a Java object, with one method that calls Java by name instead of by
 * MethodBase.
 */
using java.awt;
using java.awt.peer;
using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace sun.awt.windows
{
    public class WWindowPeer : java.lang.Object, WindowPeer
    {
        protected internal WWindowPeer()
        {
        }
        protected internal WWindowPeer(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal WWindowPeer(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        public WWindowPeer(Window target)
            : base(MethodBase.GetCurrentMethod(), target)
        {
        }

        public virtual long getHWnd()
        {
            // "()J" is the JNI signature for no arguments and a long result; because the name is
            // spelled out, renaming this C# method leaves the call unchanged.
            return JNI.CallMethod<long>(JavaClass, JavaObject, "getHWnd", "()J");
        }
    }
}
