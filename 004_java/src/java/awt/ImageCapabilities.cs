/*
 * Wraps a Java image-capabilities object created with an accelerated flag; its getters and clone
 * forward through the reflected current method.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class ImageCapabilities : java.lang.Object
    {
        #region Constructors and Destructor

        /// <summary>
        /// The flag goes to the Java constructor through the base class, together with the
        /// reflected constructor.
        /// </summary>
        public ImageCapabilities(Boolean accelerated) 
            : base(MethodBase.GetCurrentMethod(), accelerated) { }

        protected internal ImageCapabilities(JNIObjRef javaObject) : base(javaObject) { }

        protected internal ImageCapabilities(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        #endregion

        /// <summary>
        /// The copy comes back typed as Object rather than ImageCapabilities.
        /// </summary>
        public virtual Object clone()
        {
            return CallMethod<Object>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isAccelerated()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isTrueVolatile()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }      
    }
}
