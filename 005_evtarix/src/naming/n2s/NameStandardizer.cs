namespace evtarix.naming.n2s
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.n2s.NameStandardizer</para>
    /// </summary>
    public class NameStandardizer : java.lang.Object
    {
        /// <summary>
        /// This constructor passes no method reference to the base; all members used below are
        /// static.
        /// </summary>
        public NameStandardizer()
        {
        }

        protected internal NameStandardizer(global::java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: decodeHTML(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string decodeHTML(string name)
        {
            // Static Java call chosen by this method's name and parameters; the result string is
            // returned unchanged.
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: decodeHTMLNumeric(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string decodeHTMLNumeric(string name)
        {
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: get(Ljava/lang/String;Z)Ljava/lang/String;</para>
        /// </summary>
        public static string get(string name, bool decodeHTML)
        {
            // The three get overloads differ only in argument count, which selects the Java
            // overload.
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name, decodeHTML);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: get(Ljava/lang/String;ZZ)Ljava/lang/String;</para>
        /// </summary>
        public static string get(string name, bool decodeHTML, bool d2s)
        {
            // Adds a third boolean, d2s, after the decodeHTML flag; argument order must follow the
            // Java signature.
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name, decodeHTML, d2s);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: get(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string get(string name)
        {
            // Single-argument get overload forwarded to Java.
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: normalize(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string normalize(string name)
        {
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: removeStandardQualifiers(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string removeStandardQualifiers(string name)
        {
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: removeSurroundingCharacters(Ljava/lang/String;)Ljava/lang/String;</para>
        /// </summary>
        public static string removeSurroundingCharacters(string name)
        {
            return java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }
    }
}
