using java.lang;

namespace evtarix.naming
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.NamePrefixException</para>
    /// </summary>
    [System.Serializable]
    public class NamePrefixException : NameFormatException
    {
        /// <summary>
        /// Passes its own method reference so the Java no-argument constructor is chosen.
        /// </summary>
        public NamePrefixException()
            : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;)V</para>
        /// </summary>
        public NamePrefixException(string prefix)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), prefix)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Original method signature: &lt;init&gt;(Ljava/lang/String;Ljava/lang/String;)V</para>
        /// </summary>
        public NamePrefixException(string prefix, string incompleteToken)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), prefix, incompleteToken)
        {
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a Java object.
        /// </summary>
        protected internal NamePrefixException(global::java.JNI.JNIObjRef javaObject)
            : base(javaObject)
        {
        }
    }
}
