using System;
using System.Runtime.Serialization;

namespace java.JNI
{
    /// <summary>
    /// The exception that is thrown when an invalid JNI pointer is reference is parameter for the JNI functions.
    /// </summary>
    [Serializable]
    public class JNIPointerException : JNIException
    {
        #region Fields

        private readonly string _pointerName;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIPointerException"/> class.
        /// </summary>
        public JNIPointerException()
            : base("Invalid JNI pointer.")
        {
        }

        public JNIPointerException(string pointerName)
            : base(string.Format("Invalid JNI pointer: {0}.", pointerName))
        {
            // Kept for Message, which rebuilds the text from it.
            this._pointerName = pointerName;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <seealso cref="JNIPointerException"/> class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected JNIPointerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gets or sets the method name.
        /// </summary>
        public virtual string MethodName { get; set; }

        /// <summary>
        /// Gets or sets the signature.
        /// </summary>
        public virtual string Signature { get; set; }

        /// <summary>
        /// Gets the message that describes this instance.
        /// </summary>
        public override string Message
        {
            get
            {
                // The text is rebuilt on every read, so the MethodName and Signature values set
                // after construction are included.
                string message = string.Format("Invalid JNI pointer: {0}.", this._pointerName);
                if (!string.IsNullOrEmpty(this.MethodName))
                {
                    message += string.Format(" MethodName: {0}.", this.MethodName);
                }
                if (!string.IsNullOrEmpty(this.Signature))
                {
                    message += string.Format(" Signature: {0}.", this.Signature);
                }

                return message;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            return this.Message;
        }
        #endregion
    }
}
