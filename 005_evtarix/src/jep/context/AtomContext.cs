using System.Reflection;
using java.JNI;
using java.util;
using evtarix.jep.context;

namespace evtarix.jep.context {

    /// <summary>
    /// Class AtomContext
    /// </summary>
    public class AtomContext : java.lang.Object , ChemContext {

        /// <summary>
        /// Constructor of class AtomContext
        /// </summary>
        public AtomContext() : base(MethodBase.GetCurrentMethod()) {
        }

        protected internal AtomContext(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// paramList is marshalled as a Java list, and the result is whatever object the Java
        /// function returns.
        /// </summary>
        public virtual object callContextFunction(string name, List<object> paramList) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {name, paramList};
			return CallMethod<object>(method, parameters);
        }

        /// <summary>
        /// clears the references which are stored to free memory
        /// </summary>
        public virtual void clear() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
			CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// Returns the atom in this context.</summary>
        public virtual int getAtom() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            return CallMethod<int>(method, parameters);
        }

        /// <summary>
        /// Sets the atom of this context.</summary>
        public virtual void setAtom(int atom) {
			// The atom is an index into the molecule of the context, so set it before each
			// evaluation.
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {atom};
            CallVoidMethod(method, parameters);
        }
    }
}
