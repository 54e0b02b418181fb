namespace java.awt.geom
{
    using System;
    using System.Reflection;
    using java.JNI;
    using java.lang;
    
    /// <summary>
    /// Wrapper for a Java floating-point rectangle.
    /// </summary>
    public class Rectangle2D : java.lang.Object
    {
        /// <summary>
        /// Constructor for Rectangle2D
        /// </summary>
        public Rectangle2D() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for Rectangle2D
        /// </summary>
        protected internal Rectangle2D(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle2D
        /// </summary>
        protected internal Rectangle2D(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void add(java.awt.geom.Rectangle2D r);
        /// </summary>
        public virtual void add(Rectangle2D r)
        {
            // Passes the r wrapper itself rather than its JavaObject. Turning it into a Java
            // reference is left to the JNI call.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "add", "(Ljava/awt/geom/Rectangle2D;)V", r);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Rectangle getBounds();
        /// </summary>
        public virtual global::java.awt.Rectangle getBounds()
        {
            // Returns a new integer Rectangle wrapper built from the Java result.
            return this.JNI.CallMethod<global::java.awt.Rectangle>(this.JavaClass, this.JavaObject, "getBounds", "()Ljava/awt/Rectangle;");
        }
    }
}
