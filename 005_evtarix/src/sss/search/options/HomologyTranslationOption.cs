namespace evtarix.sss.search.options
{
    /// <summary>
    /// Binding for a Java enum read as plain static fields, with no .NET value enum alongside.
    /// </summary>
    public class HomologyTranslationOption : java.lang.Enum
    {
        protected internal HomologyTranslationOption() : base()
        {
        }

        protected internal HomologyTranslationOption(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: ALL with signature: Levtarix/sss/search/options/HomologyTranslationOption;</para>
        /// </summary>
        public static HomologyTranslationOption ALL
        {
            // The getter name ALL picks the Java static field to read.
            get { return global::java.JNI.JavaNativeInterface.GetStaticField<HomologyTranslationOption>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: NONE with signature: Levtarix/sss/search/options/HomologyTranslationOption;</para>
        /// </summary>
        public static HomologyTranslationOption NONE
        {
            get { return global::java.JNI.JavaNativeInterface.GetStaticField<HomologyTranslationOption>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }
    }
}
