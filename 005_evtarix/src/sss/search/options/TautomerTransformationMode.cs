namespace evtarix.sss.search.options
{
    /// <summary>
    /// Binding for a Java enum; property names must equal the Java constant names.
    /// </summary>
    public class TautomerTransformationMode : java.lang.Enum
    {
        /// <summary>
        /// Like HomologyTranslationOption and TargetHomologyMatchingMode, this parameterless
        /// constructor calls the base without a method reference.
        /// </summary>
        protected internal TautomerTransformationMode() : base()
        {
        }

        protected internal TautomerTransformationMode(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: GENERIC with signature: Levtarix/sss/search/options/TautomerTransformationMode;</para>
        /// <para>Get Field: GENERIC with signature: Levtarix/sss/search/options/TautomerTransformationMode$TautomerTransformationModeValues;</para>
        /// </summary>
        public static TautomerTransformationMode GENERIC
        {
            // The getter name GENERIC selects the Java constant through reflection on this method.
            get { return GetEnumValue<TautomerTransformationMode, TautomerTransformationModeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: NORMAL_CANONICAL with signature: Levtarix/sss/search/options/TautomerTransformationMode;</para>
        /// <para>Get Field: NORMAL_CANONICAL with signature: Levtarix/sss/search/options/TautomerTransformationMode$TautomerTransformationModeValues;</para>
        /// </summary>
        public static TautomerTransformationMode NORMAL_CANONICAL
        {
            get { return GetEnumValue<TautomerTransformationMode, TautomerTransformationModeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== ENUM ==</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(TautomerTransformationModeValues.GENERIC)]
        public enum TautomerTransformationModeValues
        {
            /// <summary>
            /// GENERIC is 0 and the declared default value.
            /// </summary>
            GENERIC = 0,
            NORMAL_CANONICAL = 1
        }
    }
}
