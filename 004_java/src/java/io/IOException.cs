/*
 * Exception type for I/O failures. It can be created empty or from a message, wrap an existing
 * Java exception reference, or be rebuilt from serialization data.
 */
using java.lang;
using System;
using System.Runtime.Serialization;

namespace java.io
{
	[Serializable]
	public partial class IOException : java.lang.Exception, ISerializable
    {
        #region Constructor

        public IOException()
        {
        }

        public IOException(string message)
            : base(message)
        {
        }

        protected internal IOException(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
        {
        }

        protected IOException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion
    }
}
