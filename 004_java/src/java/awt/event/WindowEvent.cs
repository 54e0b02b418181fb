namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.JNI;

    /// <summary>
    /// Wrapper for Java window events, handed to WindowAdapter handlers. No members are bridged.
    /// </summary>
    public class WindowEvent : java.lang.Object
    {

        /// <summary>
        /// Constructor for WindowEvent
        /// </summary>
        protected WindowEvent() :
                base()
        {
        }

        /// <summary>
        /// JNI constructor for WindowEvent
        /// </summary>
        protected internal WindowEvent(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        /// <summary>
        /// Constructor for WindowEvent
        /// </summary>
        protected internal WindowEvent(System.Reflection.MethodBase methodBase, params object[] param) :
                base(methodBase, param)
        {
        }
    }
}
