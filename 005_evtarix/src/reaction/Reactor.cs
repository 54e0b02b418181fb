/*
 * Proxies a Java reactor object over JNI. Each setter forwards its arguments by method name and
 * JNI signature to the Java object this proxy holds. react() calls the Java react method the same
 * way, then wraps each element of the returned Java array in a Molecule proxy.
 */
namespace evtarix.reaction
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.reaction.Reactor</para>
    /// </summary>
    public class Reactor : java.lang.Object
    {
        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const int REACTION_OUTPUT = 1;

        public Reactor() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal Reactor(global::java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual evtarix.struc.Molecule[] react()
        {
            string methodName = "react"; string methodSig = "()[Levtarix/struc/Molecule;";
            // The method id is looked up on JavaClass by name and signature on every call, so the
            // signature string must match the Java method exactly.
            java.JNI.JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSig);
            java.JNI.JNIObjRef result = JNIEnv.CallObjectMethod(JavaObject, methodId, new java.JNI.JValue[]{ });

            // A null reference and a reference whose raw handle is zero both mean Java returned
            // null. Both cases yield null here, not an empty array.
            if (result == null || result.getUnsafe() == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                var resultArray = JNIEnv.GetObjectArray(result);
                // The wrapper array keeps the Java array's length and order: three Java molecules
                // fill retval[0..2], and a zero-length Java array gives an empty array.
                var retval = new evtarix.struc.Molecule[resultArray.Length];
                for (int i = 0; i < resultArray.Length; i++)
                {
                    retval[i] = new evtarix.struc.Molecule(resultArray[i]);
                }
                return retval;
            }
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setReaction(Levtarix/struc/Molecule;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[D)V</para>
        /// </summary>
        public virtual void setReaction(evtarix.struc.Molecule rxmol, string rid, string reactivity, string selectivity, double[] tolerances)
        {
            string sig = "(Levtarix/struc/Molecule;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[D)V";
            JNI.CallVoidMethod(JavaClass, JavaObject, "setReaction", sig, rxmol, rid, reactivity, selectivity, tolerances);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setResultType(I)V</para>
        /// </summary>
        public virtual void setResultType(int type)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setResultType", "(I)V", type);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setReactants([Levtarix/struc/Molecule;)V</para>
        /// </summary>
        public virtual void setReactants(evtarix.struc.Molecule[] mols)
        {
            // The cast to object passes the Molecule array as one argument instead of letting it
            // be spread out as the params list.
            JNI.CallVoidMethod(JavaClass, JavaObject, "setReactants", "([Levtarix/struc/Molecule;)V", (object)mols);
        }
    }
}
