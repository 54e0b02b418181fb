/*
 * Wraps the Java graphics environment. Because the constructors are protected internal, the static
 * getLocalGraphicsEnvironment is the entry point. Instance methods on the returned wrapper then
 * provide GraphicsDevice wrappers, font preferences and font registration.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class GraphicsEnvironment : java.lang.Object
    {
        #region Constructors and Destructor

        protected internal GraphicsEnvironment() { }

        protected internal GraphicsEnvironment(JNIObjRef javaObject) : base(javaObject) { }

        protected internal GraphicsEnvironment(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        #endregion
        
        public static GraphicsEnvironment getLocalGraphicsEnvironment()
        {
            // Static calls go through JavaNativeInterface.CallStaticMethod because there is no
            // Java instance to call on yet.
            return JavaNativeInterface.CallStaticMethod<GraphicsEnvironment>(MethodBase.GetCurrentMethod());
        }
          
        public virtual GraphicsDevice getDefaultScreenDevice()
        {
            return CallMethod<GraphicsDevice>(MethodBase.GetCurrentMethod());
        }

        public virtual GraphicsDevice[] getScreenDevices()
        {
            return CallMethod<GraphicsDevice[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// isHeadless is static and needs no environment, while isHeadlessInstance below asks a
        /// specific environment object.
        /// </summary>
        public static Boolean isHeadless()
        {
            return JavaNativeInterface.CallStaticMethod<Boolean>(MethodBase.GetCurrentMethod());
        }

        public virtual Boolean isHeadlessInstance()
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod());
        }
        
        public virtual void preferLocaleFonts()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());            
        }

        public virtual void preferProportionalFonts()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Hands the Font wrapper to Java and returns the Java boolean result.
        /// </summary>
        public virtual Boolean registerFont(Font font)
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod(), font);
        }
    }
}
