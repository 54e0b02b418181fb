/*
 * Wraps a Java graphics configuration. getBounds, getImageCapabilities and isTranslucencyCapable
 * each forward this method's reflection handle to CallMethod and return the typed result.
 */
using System;
using java.lang;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class GraphicsConfiguration : java.lang.Object
    {
        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct one this way.
        /// </summary>
        protected internal GraphicsConfiguration() : base() { }
        protected internal GraphicsConfiguration(JNIObjRef javaObject) : base(javaObject) { }
        protected internal GraphicsConfiguration(MethodBase methodBase, params object[] param) : base(methodBase, param)
        { }

        public virtual java.awt.Rectangle getBounds()
        {
            return this.CallMethod<java.awt.Rectangle>(MethodBase.GetCurrentMethod());
        }

        public virtual java.awt.ImageCapabilities getImageCapabilities()
        {
            return this.CallMethod<java.awt.ImageCapabilities>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isTranslucencyCapable()
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

    }
}
