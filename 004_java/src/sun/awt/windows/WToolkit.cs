/*
 * Subclasses SunToolkit; the public constructor matches SunToolkit(MethodBase, params object[])
 * with an empty argument array, because SunToolkit has no constructor taking a MethodBase alone.
 */
using System.Collections.Concurrent;
using System.Reflection;

namespace sun.awt.windows
{
    public class WToolkit : SunToolkit
    {
        public WToolkit()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal WToolkit(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal WToolkit(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

    }
}
