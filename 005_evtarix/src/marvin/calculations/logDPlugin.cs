/*
 * Wraps a Java calculator plugin: two setters pass double concentrations to Java, and calclogD
 * sends a double and returns the Java double result.
 */
using System.Reflection;
using java.JNI;
using evtarix.marvin.plugin;
using evtarix.marvin.calculations;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class logDPlugin
    /// </summary>
    public class logDPlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class logDPlugin
        /// </summary>
        public logDPlugin() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java reference.
        /// </summary>
        protected internal logDPlugin(JNIObjRef javaObject) : base(javaObject) { }

        public virtual void setCloridIonConcentration(double value) {
            // The "(D)V" descriptor passes one double and expects no return value.
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setCloridIonConcentration", "(D)V", new object[] {value});
        }

        public virtual void setNaKIonConcentration(double value) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setNaKIonConcentration", "(D)V", new object[] {value});
        }

        public virtual double calclogD(double value) {
            // Unlike the setters, the "(D)D" descriptor reads a double result back.
            return JNI.CallMethod<double>(this.JavaClass, this.JavaObject, "calclogD", "(D)D", new object[] {value});
        }
    }
}
