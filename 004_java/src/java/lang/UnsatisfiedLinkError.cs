/*
 * Exception type for the Java UnsatisfiedLinkError. It can be created empty or around an existing
 * JNI object handle, which is handed to the base constructor.
 */
using System;
using java.JNI.Attributes;
using java.JNI;

namespace java.lang
{
    [Serializable]
    public class UnsatisfiedLinkError : Exception
    {
        #region Constructors and destructors
        public UnsatisfiedLinkError() : base()
        {
        }
        protected internal UnsatisfiedLinkError(JNIObjRef javaObject) : base(javaObject)
        {
        }
        #endregion
    }
}
