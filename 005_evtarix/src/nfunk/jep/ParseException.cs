namespace evtarix.nfunk.jep
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.nfunk.jep.ParseException</para>
    /// </summary>
    [System.Serializable]
    public class ParseException : java.lang.Exception
    {
        /// <summary>
        /// Parameterless constructor that passes no method reference to the base.
        /// </summary>
        public ParseException()
        {
        }

        protected internal ParseException(global::java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
