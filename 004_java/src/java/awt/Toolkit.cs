namespace java.awt
{
    using System;
    using System.Reflection;
    using java.JNI;
    
    
    /// <summary>
    /// Wrapper for the Java toolkit. Use getDefaultToolkit for the shared instance.
    /// </summary>
    public class Toolkit : java.lang.Object
    {
        /// <summary>
        /// Constructor for Toolkit
        /// </summary>
        public Toolkit() : 
                base(MethodInfo.GetCurrentMethod(), new object[0])
        {
        }
        
        /// <summary>
        /// JNI constructor for Toolkit
        /// </summary>
        protected internal Toolkit(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Toolkit
        /// </summary>
        protected internal Toolkit(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public static java.awt.Toolkit getDefaultToolkit();
        /// </summary>
        public static Toolkit getDefaultToolkit()
        {
            // Static call: no Java instance is needed.
            return JavaNativeInterface.CallStaticMethod<Toolkit>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract java.awt.Image getImage(java.lang.String fileName);
        /// </summary>
        [CLSCompliant(false)]
        public virtual Image getImage(string fileName)
        {
            // The return type Image is not CLS-compliant, so this member must be marked the same
            // way.
            return this.CallMethod<Image>(MethodInfo.GetCurrentMethod(), fileName);
        }
    }
}
