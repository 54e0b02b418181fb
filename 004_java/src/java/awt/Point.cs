namespace java.awt
{
    using System;
    using System.Reflection;
    using java.JNI;

    /// <summary>
    /// A point representing a location in (x,y) coordinate space, specified in integer precision.
    /// </summary>
    public class Point : java.lang.Object
    {
        /// <summary>
        /// Constructor for Point
        /// </summary>
        protected Point() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for Point
        /// </summary>
        protected internal Point(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Point
        /// </summary>
        protected internal Point(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Constructor for Point
        /// </summary>
        public Point(int x, int y) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        x,
                        y})
        {
        }
        
        /// <summary>
        /// Constructor for Point
        /// </summary>
        public Point(Point p) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        p})
        {
        }
        
        /// <summary>
        /// The X coordinate of this Point. 
        /// If no X value has been set, it will default to 0.
        /// </summary>
        public virtual int x
        {
            // Reads the Java field directly rather than calling a getter. The field id is looked
            // up again on every read, because nothing is cached.
            get
            {
                string javaFieldName = "x";
                string javaFieldSig = "I";
                JNIFieldIdRef fieldid = JNIEnv.GetFieldID(this.JavaClass, javaFieldName, javaFieldSig);
                // Returns the raw int field. Compare getX, which returns the same coordinate as a
                // double.
                int result = JNIEnv.GetIntField(this.JavaObject, fieldid);
                return result;
            }
        }

        /// <summary>
        /// The Y coordinate of this Point. 
        /// If no Y value has been set, it will default to 0.
        /// </summary>
        public virtual int y
        {
            get
            {
                string javaFieldName = "y";
                string javaFieldSig = "I";
                JNIFieldIdRef fieldid = JNIEnv.GetFieldID(this.JavaClass, javaFieldName, javaFieldSig);
                int result = JNIEnv.GetIntField(this.JavaObject, fieldid);
                return result;
            }
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getX();
        /// </summary>
        public virtual double getX()
        {
            // Resolved from the current method by reflection. The x property reads the field
            // instead and yields an int.
            return this.CallMethod<double>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public double getY();
        /// </summary>
        public virtual double getY()
        {
            return this.CallMethod<double>(MethodInfo.GetCurrentMethod());
        }
    }
}
