using System.Reflection;
using java.JNI;
using evtarix.jep;

namespace evtarix.jep {

    /// <summary>
    /// Class Evaluator
    /// </summary>
    public class Evaluator : java.lang.Object {

        /// <summary>
        /// Constructor of class Evaluator
        /// </summary>
        public Evaluator() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Evaluator(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Returns a ChemJep instance which has been compiled so expressions can be
        /// analyzed.
        /// </summary>
        public virtual ChemJEP compile(System.String expression) {
			var membername = "compile";
			var sig = "(Ljava/lang/String;)Levtarix/jep/ChemJEP;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			var keepAliveJavaObjects = new JNIObjRef[1];
			var args =  this.JNI.ParseParameters(sig, ref keepAliveJavaObjects, new object[] { expression });

            var res = JNIEnv.CallObjectMethod(JavaObject, method,args);
            // A null Java result gives a .NET null instead of a ChemJEP wrapping a zero handle.
            if (res == null || res.getUnsafe() == System.IntPtr.Zero) return null;
			return new ChemJEP(res);
        }

        /// <summary>
        /// Returns a ChemJep instance which can be used to calculate the given
        /// expression for a given context class
        ///  
        /// 
        /// @param expression
        ///     
        /// @param contextClassInstance the class of the argument passed to
        /// evaluate(...)
        ///     
        /// @return the compiled ChemJep whose evaluate(Object param)
        /// </summary>
        public virtual ChemJEP compile(System.String expression, java.lang.Class contextClassInstance) {
			var membername = "compile";
			var sig = "(Ljava/lang/String;Ljava/lang/Class;)Levtarix/jep/ChemJEP;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			var arg0 = expression;
			// The class object controls which context type the compiled expression expects when
			// evaluate is called.
			var arg1 = contextClassInstance;
			var keepAliveJavaObjects = new JNIObjRef[2];
			var args =  this.JNI.ParseParameters(sig, ref keepAliveJavaObjects, new object[] { arg0, arg1 });

            var res = JNIEnv.CallObjectMethod(JavaObject, method,args);
            if (res == null || res.getUnsafe() == System.IntPtr.Zero) return null;
			return new ChemJEP(res);
        }
    }
}
