/*
 * Wraps a Java plugin built on MajorMicrospeciesPlugin rather than CalculatorPlugin, with one area
 * query.
 */
using java.JNI;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class TPSAPlugin
    /// </summary>
    public class TPSAPlugin : MajorMicrospeciesPlugin {

        /// <summary>
        /// Constructor of class TPSAPlugin
        /// </summary>
        public TPSAPlugin() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal TPSAPlugin(JNIObjRef javaObject) : base(javaObject) { }

        public virtual double getSurfaceArea() {
            // The "()D" descriptor returns a Java double, read as a C# double.
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "getSurfaceArea", "()D");
        }
    }
}
