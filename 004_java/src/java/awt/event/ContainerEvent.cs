namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.JNI;

    /// <summary>
    /// A low-level event which indicates that a container's contents changed because a component was added or removed.
    /// </summary>
    public class ContainerEvent : java.awt.@event.ComponentEvent
    {
        /// <summary>
        /// Constructor for ContainerEvent
        /// </summary>
        public ContainerEvent() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for ContainerEvent
        /// </summary>
        protected internal ContainerEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for ContainerEvent
        /// </summary>
        protected internal ContainerEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
    }
}
