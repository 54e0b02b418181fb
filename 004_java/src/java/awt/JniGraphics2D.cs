namespace java.awt
{
    using System;
    using System.Reflection;
    using java.JNI;
    
    
    /// <summary>
    /// Internal class that implements the Graphics2D interface. BufferedImage.createGraphics needs
    /// a concrete type to instantiate for the returned Java object.
    /// </summary>
    internal class JniGraphics2D : JniGraphics, Graphics2D
    {
        
        /// <summary>
        /// Constructor for JniGraphics2D
        /// </summary>
        protected internal JniGraphics2D() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for JniGraphics2D
        /// </summary>
        protected internal JniGraphics2D(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Get the Dot Net .dll code for the byte code .class
        /// </summary>
        protected override System.Type GetBaseType()
        {
            // Returns the interface, not this class, so lookups made against the base type see
            // Graphics2D's members.
            return typeof(Graphics2D);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract void draw(java.awt.Shape s);
        /// </summary>
        public virtual void draw(Shape s)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), s);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract void setBackground(java.awt.Color color);
        /// </summary>
        public virtual void setBackground(Color color)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), color);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract void dispose();
        /// </summary>
        public virtual void dispose()
        {
            // The empty array calls the no-argument Java overload.
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), new object[0]);
        }
    }
}
