namespace evtarix.sss.search.options
{
    /// <summary>
    /// Binding for a Java enum that is also Serializable; the property names select the Java
    /// constants.
    /// </summary>
    public class SetOfSmallestRingsOption : java.lang.Enum, java.io.Serializable
    {
        protected internal SetOfSmallestRingsOption() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal SetOfSmallestRingsOption(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: CSSR with signature: Levtarix/sss/search/options/SetOfSmallestRingsOption;</para>
        /// <para>Get Field: CSSR with signature: Levtarix/sss/search/options/SetOfSmallestRingsOption$SetOfSmallestRingsOptionValues;</para>
        /// </summary>
        public static SetOfSmallestRingsOption CSSR
        {
            // The Java field read is chosen by the name of this getter, CSSR.
            get { return GetEnumValue<SetOfSmallestRingsOption, SetOfSmallestRingsOptionValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== FIELD GET == </para>
        /// <para>Get Field: SSSR with signature: Levtarix/sss/search/options/SetOfSmallestRingsOption;</para>
        /// <para>Get Field: SSSR with signature: Levtarix/sss/search/options/SetOfSmallestRingsOption$SetOfSmallestRingsOptionValues;</para>
        /// </summary>
        public static SetOfSmallestRingsOption SSSR
        {
            get { return GetEnumValue<SetOfSmallestRingsOption, SetOfSmallestRingsOptionValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
        }

        /// <summary>
        /// <para>== ENUM ==</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(SetOfSmallestRingsOptionValues.SSSR)]
        public enum SetOfSmallestRingsOptionValues
        {
            /// <summary>
            /// SSSR is 0 and the declared default, although CSSR is declared first among the
            /// properties above.
            /// </summary>
            SSSR = 0,
            CSSR = 1
        }
    }
}
