using java.JNI;

namespace evtarix.naming
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.NameFormatException</para>
    /// </summary>
    [System.Serializable]
    public class NameFormatException : java.lang.Exception
    {
        /// <summary>
        /// Parameterless constructor used by subclasses; it creates no Java object here.
        /// </summary>
        protected internal NameFormatException()
        {
        }

        protected internal NameFormatException(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// Lets subclasses pick the Java constructor through their own method reference.
        /// </summary>
        protected NameFormatException(System.Reflection.MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;)V</para>
        /// </summary>
        public NameFormatException(string message)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), message)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/Throwable;)V</para>
        /// </summary>
        public NameFormatException(global::java.lang.Throwable cause)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), cause)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;Ljava/lang/Throwable;)V</para>
        /// </summary>
        public NameFormatException(string message, global::java.lang.Throwable cause)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), message, cause)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;Ljava/lang/String;)V</para>
        /// </summary>
        public NameFormatException(string message, string prefix)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), message, prefix)
        {
        }

        /// <summary>
        /// Deserialization constructor; it restores nothing from info or context.
        /// </summary>
        protected NameFormatException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: fillInStackTrace()Ljava/lang/Throwable;</para>
        /// </summary>
        public virtual global::java.lang.Throwable fillInStackTrace()
        {
            // The Java Throwable returned is passed back as is.
            return CallMethod<global::java.lang.Throwable>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: getPrefix()Ljava/lang/String;</para>
        /// </summary>
        public virtual string getPrefix()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Binds this proxy to its own Java class, so getPrefix is found there.
        /// </summary>
        protected override string GetJavaClassName()
        {
            return "evtarix/naming/NameFormatException";
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.NameFormatException$FilteredCase</para>
        /// </summary>
        public class FilteredCase : NameFormatException
        {
            /// <summary>
            /// Used only inside this hierarchy; no Java object is made.
            /// </summary>
            protected internal FilteredCase()
            {
            }

            protected internal FilteredCase(JNIObjRef javaObject)
                : base(javaObject)
            {
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;)V</para>
            /// </summary>
            public FilteredCase(string message)
                : base(System.Reflection.MethodBase.GetCurrentMethod(), message)
            {
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;Ljava/lang/Throwable;)V</para>
            /// </summary>
            public FilteredCase(string message, global::java.lang.Throwable t)
                : base(System.Reflection.MethodBase.GetCurrentMethod(), message, t)
            {
            }

            /// <summary>
            /// Deserialization constructor that reads nothing from info.
            /// </summary>
            protected FilteredCase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            {
            }
        }
    }
}
