/*
 * Wraps a Java expression object: compile sends a string to Java, and evaluate runs the compiled
 * expression against a context. evaluate then turns the Java result into the closest .NET wrapper:
 * Molecule and Molecule arrays are matched by canonical class name, other results by .NET types
 * named after the Java class, and anything else becomes a plain java.lang.Object.
 */
using System.Reflection;
using java.JNI;
using evtarix.jep;

namespace evtarix.jep {

    /// <summary>
    /// Class ChemJEP
    /// </summary>
    public class ChemJEP : java.lang.Object {

        /// <summary>
        /// Constructor of class ChemJEP
        /// </summary>
        public ChemJEP() : base(MethodBase.GetCurrentMethod()) {
        }

        /// <summary>
        /// Wraps an existing Java reference; Evaluator.compile uses it to return compiled
        /// instances.
        /// </summary>
        protected internal ChemJEP(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Compiles (not recursively) an expression which must not be empty
        /// </summary>
        public virtual void compile(System.String expression) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "compile", "(Ljava/lang/String;)V", new object[] {expression});
        }

        /// <summary>
        /// Evaluates the current expression, can be called multiple times to prevent
        /// recompilation If a variable has not been set in the context, an error will
        /// be thrown
        /// </summary>
        public virtual object evaluate(ChemContext context) {
			var membername = "evaluate";
			var sig = "(Levtarix/jep/ChemContext;)Ljava/lang/Object;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			// context must be a non-null java.lang.Object wrapper, or the cast or the JavaObject
			// access fails.
			var arg0 = ((java.lang.Object) context).JavaObject;
			var keepAliveJavaObjects = new JNIObjRef[1];
			var args =  this.JNI.ParseParameters(sig, ref keepAliveJavaObjects, new object[] { arg0 });

            var res = JNIEnv.CallObjectMethod(JavaObject, method,args);
            // A null wrapper or a zero handle both mean a Java null result.
            if (res == null || res.getUnsafe() == System.IntPtr.Zero) return null;

            // Java canonical names give arrays a trailing "[]", so a Molecule array is told apart
            // from a single Molecule.
            var typename = new java.lang.Class(JNIObjRef.fromClassObj(JNIEnv.GetObjectClass(res))).getCanonicalName();
			if ("evtarix.struc.Molecule[]".Equals(typename)) {
				var t = JNIEnv.GetObjectArray(res);
				var ret = new evtarix.struc.Molecule[(int)t.Length];
				// Each element is wrapped separately, so a 3-element Java array yields a
				// Molecule[3].
				for (int i = 0; i < t.Length; ++i) { ret[i] = (new evtarix.struc.Molecule(t[i])); } 
				return ret; 
			}
			if ("evtarix.struc.Molecule".Equals(typename)) {
				return new evtarix.struc.Molecule(res);
			}
			// Assemblies are tried in this order and the first one holding the type wins.
			var type = System.Type.GetType($"{typename}, EvtaRix.JNI");
			if (type != null) {
				return CreateInstance(type, res);
			}
			type = System.Type.GetType($"{typename}, EvtaRix.Com.JNI");
			if (type != null) {
				return CreateInstance(type, res);
			}
			type = System.Type.GetType($"{typename}, Java.JNI");
			if (type != null) {
				return CreateInstance(type, res);
			}
			return new java.lang.Object(res);
        }

        protected virtual java.lang.Object CreateInstance(System.Type t, JNIObjRef res) {
            // NonPublic lets Activator reach the protected internal JNIObjRef constructor; a type
            // that is not a java.lang.Object wrapper fails the cast.
            return (java.lang.Object) System.Activator.CreateInstance(t, System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, 
                        null, new object[] {res}, null);
        }
    }
}
