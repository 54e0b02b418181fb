using System.Reflection;
using java.JNI;
using java.util;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class pKaPlugin
    /// </summary>
    public class pKaPlugin : CalculatorPlugin {

        /// <summary>
        /// Sign constants passed to getMacropKaValues to choose acidic (-1) or basic (1) values;
        /// the Java side receives them unchanged as an int.
        /// </summary>
        public const int ACIDIC = -1;
        public const int BASIC = 1;
        /// <summary>
        /// Model selectors for setModel; the values must match the Java side's own constants
        /// because they cross the bridge as plain ints.
        /// </summary>
        public const int MODEL_SMALL = 0;
        public const int MODEL_LARGE = 1;

        /// <summary>
        /// Constructor of class pKaPlugin
        /// </summary>
        public pKaPlugin() : base(MethodBase.GetCurrentMethod()) { }

        protected internal pKaPlugin(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Calculates the ordered macroscopic pKa values. Macroscopic pKa values are
        /// associated with ionization equilibria processes that a molecule undergoes
        /// as it gains or loses charge.See the overview for publications discussing
        /// the pKa calculation method.See also: @see #getMicropKaValues(int pkatype)
        ///  
        ///     
        /// @param pkatype specifies whether you want acidic, basic pKa values, or you
        /// are interested only in the major pKa values. Possible values: @see
        /// com.evtarix.marvin.calculations.pKaPlugin#ACIDIC,
        /// com.evtarix.marvin.calculations.pKaPlugin#BASIC, or
        /// com.evtarix.marvin.calculations.pKaPlugin#MAJOR.
        ///     
        /// @return an array containing macroscopic pKa values ordered from highest to
        /// lowest.
        ///     @see com.evtarix.marvin.calculations.pKaPlugin#getMicropKaValues(int
        /// pkatype)
        /// </summary>
        public virtual double[] getMacropKaValues(int pkatype) {
            // The descriptor "(I)[D" must match the Java signature exactly, or the method lookup
            // fails at run time rather than at compile time.
            return JNI.CallMethod<double[]>(this.JavaClass, this.JavaObject, "getMacropKaValues", "(I)[D", new object[] {pkatype});
        }

        /// <summary>
        /// Sets the pKa calculation model to use.
        /// 
        /// MODEL_SMALL is preferred in common cases.
        /// </summary>
        public virtual void setModel(int model) {
            // The model is sent as a raw int, so a value other than MODEL_SMALL or MODEL_LARGE is
            // not rejected on the .NET side.
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setModel", "(I)V", new object[] {model});
        }

		public override void setParameters(Properties @params) {
			var membname = "setParameters";
			var sig = "(Ljava/util/Properties;)V";
			// The method id is looked up on every call against the runtime class of this object,
			// so an override in a Java subclass is the one invoked.
			var method = this.JNIEnv.GetMethodId(this.JavaClass, membname, sig);
			// The raw reference of the properties object is passed on; a null @params throws here
			// on the .NET side before any Java call is made.
			var args = new JValue[]{ new JValue(){l = @params.JavaObject.getUnsafe()}};
			this.JNIEnv.CallVoidMethod(this.JavaObject, method, args);
		}
    }
}
