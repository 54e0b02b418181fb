/*
 * Declares a .NET type for a Java object with no methods; each constructor passes to
 * java.lang.Object either its own MethodBase, a JNIObjRef already held, or a subclass's MethodBase
 * with arguments.
 */
using java.awt;
using java.awt.geom;
using java.awt.image;
using java.JNI;
using javax.accessibility;
using java.lang;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace javax.swing
{
    public class ActionMap : java.lang.Object
    {
        public ActionMap()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal ActionMap(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal ActionMap(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

    }
}
