namespace java.awt.Adaptation
{
    using System;
    using System.Reflection;
    using java.JNI;
    
    /// <summary>
    /// Handles getting and setting the strategy used for some Java/.NET consistancy (ex. Snapping)
    /// </summary>
    public class LocationHandler : java.lang.Object
    {
        /// <summary>
        /// Constructor for LocationHandler
        /// </summary>
        public LocationHandler() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for LocationHandler
        /// </summary>
        protected internal LocationHandler(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for LocationHandler
        /// </summary>
        protected internal LocationHandler(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// The strategy that handles location windows on: .NET
        /// </summary>
        public static ILocationStrategy LocationStrategy
        {
            // Static and shared process-wide. It stays null until something assigns a strategy,
            // and nothing here assigns a default.
            get;
            set;
        }
    }
}
