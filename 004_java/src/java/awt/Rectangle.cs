namespace java.awt
{
    using System;
    using System.Reflection;
    using java.JNI;

    /// <summary>
    /// Implements Shape, so a Rectangle can be passed straight to Graphics2D.draw.
    /// </summary>
    public class Rectangle : java.lang.Object, Shape
    {
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle() : 
                base(MethodInfo.GetCurrentMethod(), new object[0])
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(Dimension d) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        d})
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(int width, int height) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        width,
                        height})
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(int x, int y, int width, int height) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        x,
                        y,
                        width,
                        height})
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(Point p) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        p})
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(Point p, Dimension d) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        p,
                        d})
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        public Rectangle(Rectangle r) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        r})
        {
        }
        
        /// <summary>
        /// JNI constructor for Rectangle
        /// </summary>
        protected internal Rectangle(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Rectangle
        /// </summary>
        protected internal Rectangle(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }

        /// <summary>
        /// Narrows the double from getX to int by truncation toward zero, so 3.9 becomes 3 and -2.5
        /// becomes -2. Each read is a fresh Java call.
        /// </summary>
        public virtual int x
        {
            get
            {
                return ((int)(this.getX()));
            }
        }

        public virtual int y
        {
            get
            {
                return ((int)(this.getY()));
            }
        }

        /// <summary>
        /// Same narrowing as x, applied to getWidth. Every access crosses into Java.
        /// </summary>
        public virtual int width
        {
            get
            {
                return ((int)(this.getWidth()));
            }
        }
        
        public virtual int height
        {
            get
            {
                return ((int)(this.getHeight()));
            }
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getX();
        /// </summary>
        public virtual double getX()
        {
            // Calls by explicit name and descriptor "()D" rather than resolving from the current
            // method. Renaming this C# method therefore does not change which Java method is
            // called.
            return this.JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getX", "()D");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getY();
        /// </summary>
        public virtual double getY()
        {
            return this.JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getY", "()D");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getWidth();
        /// </summary>
        public virtual double getWidth()
        {
            return this.JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getWidth", "()D");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getHeight();
        /// </summary>
        public virtual double getHeight()
        {
            return this.JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getHeight", "()D");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Rectangle union(java.awt.Rectangle r);
        /// </summary>
        public virtual Rectangle union(Rectangle r)
        {
            // Returns a new Rectangle wrapper for the Java result. Neither this nor r is changed.
            return this.CallMethod<Rectangle>(MethodInfo.GetCurrentMethod(), r);
        }
    }
}
