/*
 * Wraps a Java font. The public constructor creates it from a name, a style and a size, and each
 * getter forwards to the Java object through the reflected current method.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class Font : java.lang.Object
    {
        #region Constructors and Destructor

        protected Font() : base() { }

        protected internal Font(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Font(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        /// <summary>
        /// The three values go unchanged to the base class together with the reflected constructor.
        /// </summary>
        public Font(String name, Int32 style, Int32 size)
            : base(MethodBase.GetCurrentMethod(), name, style, size) { }

        #endregion


        public virtual String getName()
        {
            return CallMethod<String>(MethodBase.GetCurrentMethod());
        }
        
        /// <summary>
        /// Returns the style as a plain int rather than a typed value.
        /// </summary>
        public virtual int getStyle()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        
        public virtual int getSize()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
    }

}
