/*
 * Abstract base for graphics-configuration templates. Unlike the forwarding wrappers, its two
 * abstract methods must be implemented in .NET by each subclass.
 */
using System;
using System.Reflection;
using java.lang;
using java.io;
using java.JNI;

namespace java.awt
{
    public abstract class GraphicsConfigTemplate : java.lang.Object ,Serializable
    {
        public abstract java.awt.GraphicsConfiguration getBestConfiguration(GraphicsConfiguration[] gc);
        public abstract bool isGraphicsConfigSupported(GraphicsConfiguration gc);
    
        /// <summary>
        /// Runs the parameterless base constructor with no reflection handle or JNIObjRef.
        /// </summary>
        protected GraphicsConfigTemplate() : base() { }
        protected internal GraphicsConfigTemplate(JNIObjRef javaObject) : base(javaObject) { }
        protected internal GraphicsConfigTemplate(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

    }
}
