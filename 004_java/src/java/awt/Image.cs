namespace java.awt
{
    using System;
    using System.Reflection;
    using java.JNI;
    
    
    /// <summary>
    /// Abstract base for Java images. Every constructor only forwards to java.lang.Object, so which
    /// Java object is created or wrapped depends entirely on the arguments given. Marked not
    /// CLS-compliant, so any public member that exposes this type, such as Toolkit.getImage, must
    /// carry the same attribute.
    /// </summary>
    [CLSCompliant(false)]
    public abstract class Image : java.lang.Object
    {
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for Image
        /// </summary>
        protected Image(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(System.Reflection.MethodBase methodBase, IntPtr javaObject) : 
                base(methodBase, new object[] {
                        javaObject})
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(System.Reflection.MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : 
                base(methodBase, interfaceType, javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(Type dotnetType, JNIObjRef javaObject) : 
                base(dotnetType, javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(Type dotnetType, string signature, params object[] param) : 
                base(dotnetType, signature, param)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(string javaClassName, JNIObjRef javaObject) : 
                base(javaClassName, javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for Image
        /// </summary>
        protected Image(string javaClassName, string signature, params object[] param) : 
                base(javaClassName, signature, param)
        {
        }
    }
}
