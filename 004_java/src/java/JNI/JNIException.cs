using System;
using System.Runtime.Serialization;

namespace java.JNI
{
    /// <summary>
    /// The exception that is thrown when a JNI exception is caught.
    /// </summary>
    [Serializable]
    public class JNIException : Exception
    {
        /// <summary>
        /// The message of this exception.
        /// </summary>
        private const string EXCEPTION_MESSAGE = "A JNI exception was thrown.";
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        public JNIException() : base(EXCEPTION_MESSAGE)
        {
        }
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        /// <param name="exception">The exception that caused this exception.</param>
        public JNIException(Exception exception) : base(EXCEPTION_MESSAGE, exception)
        {
        }
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        /// <param name="message">A message describing this exception.</param>
        public JNIException(string message) : base(message)
        {
        }
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        /// <param name="message">A message describing this exception.</param>
        /// <param name="messageArguments">Arguments to format the message.</param>
        public JNIException(string message, params object[] messageArguments) : base(string.Format(message, messageArguments))
        {
        }
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        /// <param name="message">A message describing this exception.</param>
        /// <param name="exception">The exception that caused this exception.</param>
        /// <param name="messageArguments">Arguments to format the message.</param>
        public JNIException(string message, Exception exception, params object[] messageArguments) : base(string.Format(message, messageArguments), exception)
        {
        }
        
        /// <summary>
        /// Instantiates a new JNI exception.
        /// </summary>
        /// <param name="info">Stores all the data needed to serialize or deserialize an exception.</param>
        /// <param name="context">Describes the source and destination of a serialized stream.</param>
        protected JNIException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
