using System;
using System.Runtime.Serialization;

namespace java.JNI
{
    /// <summary>
    /// The exception that is thrown when the JNI environment has not been set for the current thread.
    /// </summary>
    [Serializable]
    public class JNIEnvironmentException : JNIException
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class.
        /// </summary>
        public JNIEnvironmentException()
            : base("The JNI environment has not been set for the current thread.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using specified thread Id.
        /// </summary>
        /// <param name="threadId">ThreadId.</param>
        public JNIEnvironmentException(int threadId)
            : base(string.Format("The JNI environment has not been set for the current thread: {0}.", threadId))
        {
            // The thread id is also kept so that handlers can read it. GetObjectData writes it to
            // the serialized data.
            this.ThreadId = threadId;
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using an exception object.
        /// </summary>
        /// <param name="exception">An exception object.</param>
        public JNIEnvironmentException(Exception exception)
            : base("The JNI environment has not been set for the current thread.", exception)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using specified thread id and an exception object.
        /// </summary>
        /// <param name="threadId">ThreadId.</param>
        /// <param name="exception">An exception object.</param>
        public JNIEnvironmentException(int threadId, Exception exception)
            : base(string.Format("The JNI environment has not been set for the current thread: {0}.", threadId), exception)
        {
            this.ThreadId = threadId;
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using the specified message.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        public JNIEnvironmentException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using the specified message and arguments.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="messageArguments">The arguments of the <paramref name="message"/>.</param>
        /// <remarks>The <paramref name="message"/> is formatted according to <seealso cref="string.Format"/> method.</remarks>
        public JNIEnvironmentException(string message, params object[] messageArguments)
            : base(string.Format(message, messageArguments))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class, using the specified message,
        /// exception object and arguments.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="exception">An exception object.</param>
        /// <param name="messageArguments">The arguments of the <paramref name="message"/>.</param>
        /// <remarks>The <paramref name="message"/> is formatted according to <seealso cref="string.Format"/> method.</remarks>
        public JNIEnvironmentException(string message, Exception exception, params object[] messageArguments)
            : base(string.Format(message, messageArguments), exception)
        {
        }

        #endregion

        #region Serialization
        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIEnvironmentException"/> class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected JNIEnvironmentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gets or sets the thread ID.
        /// </summary>
        public int ThreadId { get; set; }

        /// <summary>
        /// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // ThreadId is written after the base data. The serialization constructor does not read
            // it back, so it comes back as 0.
            info.AddValue("ThreadId", this.ThreadId);
        }
        #endregion
    }
}
