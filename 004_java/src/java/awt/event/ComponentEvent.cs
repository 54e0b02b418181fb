namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.io;
    using java.JNI;

    /// <summary>
    /// A low-level event which indicates that a component moved, changed size, or changed visibility (also, the root superclass for all component-level events).
    /// </summary>
    public class ComponentEvent : AWTEvent, global::java.io.Serializable
    {

        /// <summary>
        /// Marks the first integer id for the range of component event ids.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_FIRST;
        /// </summary>
        public const int COMPONENT_FIRST = 100;
        
        /// <summary>
        /// Marks the last integer id for the range of component event ids.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_LAST;
        /// </summary>
        public const int COMPONENT_LAST = 103;
        
        /// <summary>
        /// The component was moved.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_MOVED;
        /// </summary>
        public const int COMPONENT_MOVED = 100;
        
        /// <summary>
        /// The component's size changed.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_RESIZED;
        /// </summary>
        public const int COMPONENT_RESIZED = 101;
        
        /// <summary>
        /// The component was made visible.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_SHOWN;
        /// </summary>
        public const int COMPONENT_SHOWN = 102;
        
        /// <summary>
        /// The component was made invisible.<br />
        /// Wraps the Java field:<br />
        /// public static final int COMPONENT_HIDDEN;
        /// </summary>
        public const int COMPONENT_HIDDEN = 103;
        
        /// <summary>
        /// Constructor for ComponentEvent
        /// </summary>
        protected ComponentEvent() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for ComponentEvent
        /// </summary>
        protected internal ComponentEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for ComponentEvent
        /// </summary>
        protected ComponentEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Constructor for ComponentEvent
        /// </summary>
        public ComponentEvent(global::java.awt.Component source, int id) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id})
        {
        }
        
        /// <summary>
        /// Constructor for ComponentEvent
        /// </summary>
        protected ComponentEvent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Component getComponent();
        /// </summary>
        public virtual global::java.awt.Component getComponent()
        {
            // The source component comes back as a Component wrapper. Component event ids lie in
            // 100 to 103, from COMPONENT_FIRST to COMPONENT_LAST: moved 100, resized 101, shown
            // 102, hidden 103.
            return this.CallMethod<global::java.awt.Component>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.lang.String paramString();
        /// </summary>
        public override string paramString()
        {
            // Returns Java's description of the event parameters. KeyEvent overrides this again.
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }
}
