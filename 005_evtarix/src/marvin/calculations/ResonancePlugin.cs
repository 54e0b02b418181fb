/*
 * Wraps a Java calculator plugin and adds one count query.
 */
using System.Reflection;
using java.JNI;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class ResonancePlugin
    /// </summary>
    public class ResonancePlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class ResonancePlugin
        /// </summary>
        public ResonancePlugin() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java reference.
        /// </summary>
        protected internal ResonancePlugin(JNIObjRef javaObject) : base(javaObject) { }

        public virtual int getStructureCount() {
            // The "()I" descriptor returns a Java int, read as a 32-bit C# int.
            return JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getStructureCount", "()I");
        }
    }
}
