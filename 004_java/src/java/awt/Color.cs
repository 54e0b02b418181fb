/*
 * Wraps a Java color object. The constructors create the Java color from separate components or
 * from a packed integer with an alpha flag. The static red and white properties read Java static
 * fields, and the getters forward to the Java instance. Every call hands the reflected current
 * method and any arguments to the base class or to JavaNativeInterface.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class Color : java.lang.Object
    {
        #region Constructors and Destructor

        protected Color() : base() { }

        /// <summary>
        /// Unlike most wrappers here, adopting an existing reference also passes the reflected
        /// constructor to the base.
        /// </summary>
        protected internal Color(JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), javaObject) { }

        #endregion

        protected internal Color(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        public Color(int rgba, Boolean hasalpha) : base(MethodBase.GetCurrentMethod(), rgba, hasalpha) { }

        public Color(int r, int g, int b) : base(MethodBase.GetCurrentMethod(), r, g, b) { }

        public Color(int r, int g, int b, int a) : base(MethodBase.GetCurrentMethod(), r, g, b, a) { }

        public static Color red
        {
            get { return JavaNativeInterface.GetStaticField<Color>(MethodBase.GetCurrentMethod()); }
        }

        public static Color white
        {
            get { return JavaNativeInterface.GetStaticField<Color>(MethodBase.GetCurrentMethod()); }
        }

        public virtual int getRGB()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getAlpha()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }		
    }

}
