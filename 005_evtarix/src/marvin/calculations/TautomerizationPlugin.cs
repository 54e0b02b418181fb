using java.JNI;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class TautomerizationPlugin
    /// </summary>
    public class TautomerizationPlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class TautomerizationPlugin
        /// </summary>
        public TautomerizationPlugin() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal TautomerizationPlugin(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Gives back the number of tautomers.
        /// </summary>
        public virtual int getStructureCount() {
            // The count reflects the last calculation run on this plugin, so call it only after
            // the plugin has run.
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getStructureCount", "()I");
        }

        /// <summary>
        /// Sets tautomer distribution calculation When this is is set to true, the
        /// plugin calculates the tautomer distribution of the tautomers of the given
        /// structure at the given pH and temperature.
        /// </summary>
        public virtual void setDominantTautomerDistributionCalculation(bool distrib) {
            // This flag must be set before the calculation runs; setting it afterwards does not
            // change results already computed.
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setDominantTautomerDistributionCalculation", "(Z)V", new object[] {distrib});
        }

        /// <summary>
        /// Toggles the calculation of ring-chain tautomers.
        /// </summary>
        public virtual void setRingChainTautomerizationAllowed(bool allowed) {
            // This option also affects the count returned by getStructureCount only after the next
            // calculation.
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setRingChainTautomerizationAllowed", "(Z)V", new object[] {allowed});
        }
    }
}
