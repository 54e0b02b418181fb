/*
 * Wraps a Java graphics device and exposes its configurations, display modes, full-screen window
 * and translucency support. Each method passes the reflected current method and its arguments to
 * CallMethod or CallVoidMethod, and arrays and objects come back as wrapper types. The nested
 * WindowTranslucency class wraps a Java enum, and each of its three static properties fetches a
 * Java value through GetEnumValue, typed by the .NET enum WindowTranslucencyValues.
 * GraphicsEnvironment's getDefaultScreenDevice and getScreenDevices return instances of this
 * wrapper.
 */
using System;
using System.Reflection;
using java.JNI;

namespace java.awt
{
    public class GraphicsDevice : java.lang.Object
    {
        #region Constructors and Destructor

        protected internal GraphicsDevice() { }

        protected internal GraphicsDevice(JNIObjRef javaObject) : base(javaObject) { }

        protected internal GraphicsDevice(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        #endregion

        public virtual Int32 getAvailableAcceleratedMemory()
        {
            return CallMethod<Int32>(MethodBase.GetCurrentMethod());
        }
        
        /// <summary>
        /// gct is passed straight through as the argument, and the result comes back as a
        /// GraphicsConfiguration wrapper.
        /// </summary>
        public virtual GraphicsConfiguration getBestConfiguration(GraphicsConfigTemplate gct)
        {            
            return CallMethod<GraphicsConfiguration>(MethodBase.GetCurrentMethod(), gct);
        }

        public virtual GraphicsConfiguration[] getConfigurations()
        {
            return CallMethod<GraphicsConfiguration[]>(MethodBase.GetCurrentMethod());
        }

        public virtual GraphicsConfiguration getDefaultConfiguration()
        {
            return CallMethod<GraphicsConfiguration>(MethodBase.GetCurrentMethod());
        }

        public virtual DisplayMode getDisplayMode()
        {
            return CallMethod<DisplayMode>(MethodBase.GetCurrentMethod());
        }

        public virtual DisplayMode[] getDisplayModes()
        {
            return CallMethod<DisplayMode[]>(MethodBase.GetCurrentMethod());
        }

        public virtual Window getFullScreenWindow()
        {
            return CallMethod<Window>(MethodBase.GetCurrentMethod());
        }

        public virtual String getIDstring()
        {
            return CallMethod<String>(MethodBase.GetCurrentMethod());
        }


        /// <summary>
        /// Marks getType as not CLS-compliant, so languages that enforce CLS rules are not
        /// guaranteed to be able to call it.
        /// </summary>
        [CLSCompliant(false)]
        public virtual Int32 getType()
        {
            return CallMethod<Int32>(MethodBase.GetCurrentMethod());
        }

        public virtual Boolean isDisplayChangeSupported()
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod());
        }

        public virtual Boolean isFullScreenSupported()
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Takes a WindowTranslucency wrapper, such as one of the nested class's static properties.
        /// </summary>
        public virtual Boolean isWindowTranslucencySupported(WindowTranslucency translucencyKind)
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod(), translucencyKind);
        }

        public virtual void setDisplayMode(DisplayMode dm)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), dm);
        }

        public virtual void setFullScreenWindow(Window w)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), w);            
        }


        /// <summary>
        /// Wraps the Java enum of translucency kinds; its constructors are protected internal, so
        /// callers obtain values through the static properties.
        /// </summary>
        public class WindowTranslucency : java.lang.Enum
        {
            #region Constructors and Destructor

            protected internal WindowTranslucency() { }

            protected internal WindowTranslucency(JNIObjRef javaObject) : base(javaObject) { }


            #endregion

            /// <summary>
            /// The members have the same names and order as the static properties below, matched
            /// one for one.
            /// </summary>
            public enum WindowTranslucencyValues
            {
                PERPIXEL_TRANSLUCENT,
                PERPIXEL_TRANSPARENT,
                TRANSLUCENT
            }

            /// <summary>
            /// Passes this getter's reflected method together with the enum type; all three
            /// properties are written the same way and differ only in name.
            /// </summary>
            public static WindowTranslucency PERPIXEL_TRANSLUCENT
            {
                get
                {
                    return GetEnumValue<GraphicsDevice.WindowTranslucency, WindowTranslucency.WindowTranslucencyValues>(MethodBase.GetCurrentMethod());
                }
            }

            public static WindowTranslucency PERPIXEL_TRANSPARENT
            {
                get
                {
                    return GetEnumValue<GraphicsDevice.WindowTranslucency, WindowTranslucency.WindowTranslucencyValues>(MethodBase.GetCurrentMethod());
                }
            }

            public static WindowTranslucency TRANSLUCENT
            {
                get
                {
                    return GetEnumValue<GraphicsDevice.WindowTranslucency, WindowTranslucency.WindowTranslucencyValues>(MethodBase.GetCurrentMethod());                  
                }
            }
        }

    }
}
