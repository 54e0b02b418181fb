namespace evtarix.sss.search.options
{
    /// <summary>
    /// Binding for a Java enum with no matching .NET value enum; constants are read as plain static
    /// fields.
    /// </summary>
    public class TargetHomologyMatchingMode : java.lang.Enum
    {
        protected internal TargetHomologyMatchingMode() : base()
        {
        }

        protected internal TargetHomologyMatchingMode(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: ALL with signature: Levtarix/sss/search/options/TargetHomologyMatchingMode;</para>
        /// </summary>
        public static TargetHomologyMatchingMode ALL
        {
            // Reads the static Java field named after this getter, so renaming the property breaks
            // the lookup.
            get { return global::java.JNI.JavaNativeInterface.GetStaticField<TargetHomologyMatchingMode>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: EXCLUDE_XX with signature: Levtarix/sss/search/options/TargetHomologyMatchingMode;</para>
        /// </summary>
        public static TargetHomologyMatchingMode EXCLUDE_XX
        {
            get { return global::java.JNI.JavaNativeInterface.GetStaticField<TargetHomologyMatchingMode>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }
    }
}
