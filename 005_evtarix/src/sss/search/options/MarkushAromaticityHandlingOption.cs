namespace evtarix.sss.search.options
{
    /// <summary>
    /// Binding for a Java enum; each static property fetches the Java constant whose name matches
    /// the property, so property names must stay identical to the Java field names.
    /// </summary>
    public class MarkushAromaticityHandlingOption : java.lang.Enum
    {
        protected internal MarkushAromaticityHandlingOption() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal MarkushAromaticityHandlingOption(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: MATCH_AMBIG_IF_POSSIBLE with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption;</para>
        /// <para>Get Field: MATCH_AMBIG_IF_POSSIBLE with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption$MarkushAromaticityHandlingOptionValues;</para>
        /// </summary>
        public static MarkushAromaticityHandlingOption MATCH_AMBIG_IF_POSSIBLE
        {
            // GetCurrentMethod passes this getter itself, so the Java field looked up is taken
            // from the property name rather than from a string.
            get { return GetEnumValue<MarkushAromaticityHandlingOption, MarkushAromaticityHandlingOptionValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: KEKULE_MATCH_AMBIG with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption;</para>
        /// <para>Get Field: KEKULE_MATCH_AMBIG with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption$MarkushAromaticityHandlingOptionValues;</para>
        /// </summary>
        public static MarkushAromaticityHandlingOption KEKULE_MATCH_AMBIG
        {
            get { return GetEnumValue<MarkushAromaticityHandlingOption, MarkushAromaticityHandlingOptionValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: ALL_MATCH_AMBIG with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption;</para>
        /// <para>Get Field: ALL_MATCH_AMBIG with signature: Levtarix/sss/search/options/MarkushAromaticityHandlingOption$MarkushAromaticityHandlingOptionValues;</para>
        /// </summary>
        public static MarkushAromaticityHandlingOption ALL_MATCH_AMBIG
        {
            get { return GetEnumValue<MarkushAromaticityHandlingOption, MarkushAromaticityHandlingOptionValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== ENUM ==</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(MarkushAromaticityHandlingOptionValues.MATCH_AMBIG_IF_POSSIBLE)]
        public enum MarkushAromaticityHandlingOptionValues
        {
            /// <summary>
            /// These numbers give the order of the Java constants; renumbering or reordering them
            /// without the Java enum changing would mismatch the values.
            /// </summary>
            MATCH_AMBIG_IF_POSSIBLE = 0,
            KEKULE_MATCH_AMBIG = 1,
            ALL_MATCH_AMBIG = 2
        }
    }
}
