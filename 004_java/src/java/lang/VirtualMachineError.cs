/*
 * Java VirtualMachineError counterpart deriving from Error. Every constructor forwards its
 * arguments unchanged to the matching Error constructor: empty, message, message with cause,
 * cause, an existing JNI handle, or serialization data.
 */
using java.JNI;
using java.JNI.Attributes;
using System;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public class VirtualMachineError : Error
    {
        #region Constructors and destructors

        public VirtualMachineError() : base()
        {
        }

        public VirtualMachineError(string message) : base(message)
        {
        }

        public VirtualMachineError(string message, Throwable cause) : base(message, cause)
        {
        }

        public VirtualMachineError(Throwable cause) : base(cause)
        {
        }

	  /// <summary>
	  /// Wraps a Java object that already exists, for example a caught JVM error.
	  /// </summary>
	  protected internal VirtualMachineError(JNIObjRef javaObject) : base(javaObject)
	  {
	  }
    #endregion


    #region Serialization
        protected VirtualMachineError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    #endregion
    }
}
