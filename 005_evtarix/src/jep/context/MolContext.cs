using System;
using System.Reflection;
using java.JNI;
using java.util;
using evtarix.jep.context;
using evtarix.struc;
using java.util.function;

namespace evtarix.jep.context {

    /// <summary>
    /// Class MolContext
    /// </summary>
    public class MolContext : java.lang.Object , ChemContext {

        /// <summary>
        /// Constructor of class MolContext
        /// </summary>
        public MolContext() : base(MethodBase.GetCurrentMethod()) {
        }

        /// <summary>
        /// Constructor of class MolContext
        /// </summary>
        public MolContext(Molecule m) : base(MethodBase.GetCurrentMethod(), m) {
        }

        protected internal MolContext(JNIObjRef javaObject) : base(javaObject) { }

        public virtual Object callContextFunction(string name, List<object> paramList) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new Object[] {name, paramList};
			return CallMethod<Object>(method, parameters);
        }

        /// <summary>
        /// clears the references which are stored to free memory
        /// </summary>
        public virtual void clear() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new Object[] {};
			CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// Returns the molecule fingerprint, if one has been set before.</summary>
        public virtual int[] getFingerprint() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            return CallMethod<int[]>(method, parameters);
        }

        /// <summary>
        /// This overload is protected and takes an argument; it is looked up through its own
        /// reflected signature.
        /// </summary>
        protected virtual System.Int32[] getFingerprint(Object arg) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {arg};
            return CallMethod<System.Int32[]>(method, parameters);
        }

        /// <summary>
        /// Gets the molecule of this expression (or null if no molecule has been set)</summary>
        public virtual Molecule getMolecule() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            // This returns null when no molecule or supplier has been set.
            return CallMethod<Molecule>(method, parameters);
        }

        /// <summary>
        /// Sets some molecule fingerprint that can be used when evaluating expression.
        /// </summary>
        public virtual void setFingerprint(int[] fingerprint) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {fingerprint};
            CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// Sets the molecule of this expression.
        /// </summary>
        public virtual void setMolecule(Molecule mol) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {mol};
            // Each call replaces the molecule; clear releases the references that are held.
            CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// Sets the supplier for setMolecule. Used when only one instance of JEP is
        /// needed (instead of one instance per every molecule). The instance of JEP
        /// must be immutable in this case, see the class documentation
        /// </summary>
        public virtual void setSupplier(Supplier<Molecule> supplier) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {supplier};
            // With a supplier, one ChemJEP instance can serve many molecules only if the instance
            // is immutable.
            CallVoidMethod(method, parameters);
        }
    }
}
