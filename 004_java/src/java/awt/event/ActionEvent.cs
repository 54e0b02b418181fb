namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.JNI;
    using java.lang;
    
    /// <summary>
    /// Wrapper for a Java action event. Only getActionCommand is bridged.
    /// </summary>
    public class ActionEvent : java.lang.Object
    {

        /// <summary>
        /// Constructor for ActionEvent
        /// </summary>
        protected ActionEvent() :
                base()
        {
        }

        /// <summary>
        /// JNI constructor for ActionEvent
        /// </summary>
        protected internal ActionEvent(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        /// <summary>
        /// Constructor for ActionEvent
        /// </summary>
        protected internal ActionEvent(System.Reflection.MethodBase methodBase, params object[] param) :
                base(methodBase, param)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.lang.String getActionCommand();
        /// </summary>
        public virtual string getActionCommand()
        {
            // Returns the Java command string as a .NET string.
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }
}
