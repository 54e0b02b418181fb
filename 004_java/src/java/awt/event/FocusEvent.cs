namespace java.awt.@event
{
    using System.Reflection;
    using java.io;
    using java.JNI;

    /// <summary>
    /// A low-level event which indicates that a Component has gained or lost the input focus.
    /// </summary>
    public class FocusEvent : ComponentEvent
    {

        /// <summary>
        /// Marks the first integer id for the range of focus event ids.<br />
        /// Wraps the Java field:<br />
        /// public static final int FOCUS_FIRST;
        /// </summary>
        public const int FOCUS_FIRST = 1004;
        
        /// <summary>
        /// Marks the last integer id for the range of focus event ids.<br />
        /// Wraps the Java field:<br />
        /// public static final int FOCUS_LAST;
        /// </summary>
        public const int FOCUS_LAST = 1005;
        
        /// <summary>
        /// This event indicates that the Component is now the focus owner.<br />
        /// Wraps the Java field:<br />
        /// public static final int FOCUS_GAINED;
        /// </summary>
        public const int FOCUS_GAINED = 1004;
        
        /// <summary>
        /// This event indicates that the Component is no longer the focus owner.<br />
        /// Wraps the Java field:<br />
        /// public static final int FOCUS_LOST;
        /// </summary>
        public const int FOCUS_LOST = 1005;

        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        protected FocusEvent() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for FocusEvent
        /// </summary>
        protected FocusEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        protected FocusEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }

        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        public FocusEvent(global::java.awt.Component source, int id) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id})
        {
        }
        
        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        public FocusEvent(global::java.awt.Component source, int id, bool temporary) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        temporary})
        {
        }
        
        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        public FocusEvent(global::java.awt.Component source, int id, bool temporary, global::java.awt.Component opposite) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        temporary,
                        opposite})
        {
        }

        /// <summary>
        /// Constructor for FocusEvent
        /// </summary>
        protected FocusEvent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
