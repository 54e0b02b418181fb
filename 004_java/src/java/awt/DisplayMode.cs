/*
 * Wraps a Java display mode built from width, height, bit depth and refresh rate. The getters,
 * equals and hashCode forward their reflection handle to CallMethod.
 */
using System;
using System.Reflection;
using java.lang;
using java.JNI;

namespace java.awt
{
    public class DisplayMode : java.lang.Object
    {
        public DisplayMode(int width, int height, int bitDepth, int refreshRate) : base(MethodBase.GetCurrentMethod(), width, height, bitDepth, refreshRate) { }
        protected internal DisplayMode(JNIObjRef javaObject) : base(javaObject) { }
        protected internal DisplayMode(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// C# overload resolution picks this overload when the argument's static type is
        /// DisplayMode, and the object overload otherwise. Each forwards its own MethodBase, so the
        /// two calls differ.
        /// </summary>
        [CLSCompliant(false)]
        public virtual bool equals(java.awt.DisplayMode dm)
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), dm);
        }

        [CLSCompliant(false)]
        public virtual bool equals(object dm)
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), dm);
        }

        public virtual int getBitDepth()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getHeight()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getRefreshRate()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getWidth()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Overrides the base member, so hashing a DisplayMode also goes to the Java object.
        /// </summary>
        public override int hashCode()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }
    }
}
