/*
 * Declares a .NET type for a Java object with only constructors; the public parameterless one runs
 * java.lang.Object's parameterless constructor without passing any MethodBase.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace org.freehep.graphics2d
{
    public class VectorGraphics : java.lang.Object
    {
        public VectorGraphics()
        {
        }
        protected internal VectorGraphics(java.JNI.JNIObjRef javaObject) 
            : base(javaObject)
        {
        }
        protected internal VectorGraphics(MethodBase methodBase, params object[] param) 
            : base(methodBase, param)
        {
        }
    }
}
