/*
 * Wraps a Java calculator plugin; its override hands a Properties object to Java as a raw handle.
 */
using java.JNI;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class StructuralFrameworksPlugin
    /// </summary>
    public class StructuralFrameworksPlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class StructuralFrameworksPlugin
        /// </summary>
        public StructuralFrameworksPlugin() : base(System.Reflection.MethodBase.GetCurrentMethod()) {
        }

        protected internal StructuralFrameworksPlugin(JNIObjRef javaObject) : base(javaObject) { }

		public override void setParameters(java.util.Properties @params) {
			var membname = "setParameters";
			var sig = "(Ljava/util/Properties;)V";
			var method = this.JNIEnv.GetMethodId(this.JavaClass, membname, sig);
			// Builds the single object argument by hand from the unwrapped handle, so @params must
			// not be null.
			var args = new JValue[]{ new JValue(){l = @params.JavaObject.getUnsafe()}};
			// Invokes Java directly with the resolved method ID instead of going through the JNI
			// helper.
			this.JNIEnv.CallVoidMethod(this.JavaObject, method, args);
		}
    }
}
