namespace evtarix.sss.screen
{
    /// <summary>
    /// Binding whose methods each forward to the Java method of the same name and argument list.
    /// </summary>
    public class StrucFPConfig : java.lang.Object
    {
        /// <summary>
        /// This constructor calls the base with a method reference, like most public
        /// constructors here.
        /// </summary>
        public StrucFPConfig() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal StrucFPConfig(global::java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getConfig()Ljava/lang/String;</para>
        /// </summary>
        public virtual string getConfig()
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getMolecules()Ljava/util/List;</para>
        /// </summary>
        public virtual java.util.List<evtarix.struc.Molecule> getMolecules()
        {
            return CallMethod<java.util.List<evtarix.struc.Molecule>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getMolStrings()Ljava/util/List;</para>
        /// </summary>
        public virtual java.util.List<string> getMolStrings()
        {
            return CallMethod<java.util.List<string>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getNumberOfIntegersNeeded()I</para>
        /// </summary>
        public virtual int getNumberOfIntegersNeeded()
        {
            // Returned as received from Java; no range is checked on this side.
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getNumberOfKeys()I</para>
        /// </summary>
        public virtual int getNumberOfKeys()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: getSmartsMode()Z</para>
        /// </summary>
        public virtual bool getSmartsMode()
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: parseConfig(Ljava/lang/String;)V</para>
        /// </summary>
        public virtual void parseConfig(string config)
        {
            // The string goes to Java unchanged; any parse failure surfaces from the Java side.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), config);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: readMolecules(Ljava/io/InputStream;Z)V</para>
        /// </summary>
        public virtual void readMolecules(java.io.InputStream input, bool smartsMode)
        {
            // The stream is handed to Java as is; this wrapper neither opens nor closes it.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), input, smartsMode);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setMolStrings(Ljava/util/List;Z)V</para>
        /// </summary>
        public virtual void setMolStrings(java.util.List<string> strings, bool smartsMode)
        {
            // The list and flag are forwarded in the order the Java signature declares, list
            // first.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), strings, smartsMode);
        }
    }
}
