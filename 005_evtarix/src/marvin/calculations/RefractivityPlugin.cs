using System.Reflection;
using java.JNI;
using java.util;
using evtarix.marvin.plugin;

namespace evtarix.marvin.calculations {

    /// <summary>
    /// Class RefractivityPlugin
    /// </summary>
    public class RefractivityPlugin : CalculatorPlugin {

        /// <summary>
        /// Constructor of class RefractivityPlugin
        /// </summary>
        public RefractivityPlugin() : base(MethodBase.GetCurrentMethod()) { }

        protected internal RefractivityPlugin(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// The Java method is resolved from the reflected .NET method, so this name and its
        /// parameter types must stay identical to the Java method.
        /// </summary>
        public virtual double getRefractivity() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            return CallMethod<double>(method, parameters);
        }

        /// <summary>
        /// Returns the Refractivity value of the given atom. The value is the same as
        /// the increment in the calculated molecule&apos;s Refractivity property.
        /// 
        /// </summary>
        /// <param name="index">atom index</param>
        public virtual double getRefractivityIncrement(int index) {
			// The index is an atom index of the molecule already set on the plugin; it is passed
			// through unchecked.
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {index};
            return CallMethod<double>(method, parameters);
        }

        /// <summary>
        /// Returns the Refractivity value of the whole molecule as a property. If the
        /// type param is not a String or not one of the above mentioned
        /// RESULT_REFRACTIVITY and RESULT_REFRACTIVITY_INCREMENT_VALUE then return
        /// null.</summary>
        /// <param name="type">should be a String, possibile values:
        /// RESULT_REFRACTIVITY,getRefractiveIndex
        /// RESULT_REFRACTIVITY_INCREMENT_VALUE,getRefractivityIncrement</param>
        /// <param name="index">Used only by type RESULT_REFRACTIVITY_INCREMENT_VALUE. It
        /// represents the index of atom</param>
        public override java.lang.Object getResult(java.lang.Object type, int index) {
			// The type key and index are passed as boxed objects; the marshaller derives the Java
			// signature from this override's parameter types.
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {type, index};
            return CallMethod<java.lang.Object>(method, parameters);
        }

        /// <summary>
        /// Returns the given molecule Property as String. The method `getResult`
        /// returns the properties as evtarix.struc.MeasureResult. Depending on the
        /// property needs, this method gives back the String value of the given type.
        /// 
        /// </summary>
        /// <param name="type">should be a String, possibile values:
        /// RESULT_REFRACTIVITY,getRefractiveIndex
        /// RESULT_REFRACTIVITY_INCREMENT_VALUE,getRefractivityIncrement</param>
        /// <param name="index">Used only by type RESULT_REFRACTIVITY_INCREMENT_VALUE. It
        /// represents the index of atom</param>
        /// <param name="result">result object gave back by getResult method</param>
        public virtual string getResultAsString(java.lang.Object type, int index, java.lang.Object result) {
			// The result argument should be the object returned by getResult for the same type and
			// index, since it is passed back to Java for formatting.
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {type, index, result};
            return CallMethod<string>(method, parameters);
        }
    }
}
