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
			var name0 = MethodBase.GetCurrentMethod();
			var parameters =  new Object[] {name, paramList};
			return (Object) CallMethod<Object>(name0, parameters);
        }

        /// <summary>
        /// clears the references which are stored to free memory
        /// </summary>
        public virtual void clear() {
			var name0 = MethodBase.GetCurrentMethod();
			var parameters =  new Object[] {};
			CallVoidMethod(name0, parameters);
        }

        /// <summary>
        /// Returns the molecule fingerprint, if one has been set before.</summary>
        public virtual int[] getFingerprint() {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            return (int[]) CallMethod<int[]>(name, parameters);
        }

        /// <summary>
        /// This overload is protected and takes an argument; it is looked up through its own
        /// reflected signature.
        /// </summary>
        protected virtual System.Int32[] getFingerprint(Object arg) {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {arg};
            return (System.Int32[]) CallMethod<System.Int32[]>(name, parameters);
        }

        /// <summary>
        /// Gets the molecule of this expression (or null if no molecule has been set)</summary>
        public virtual Molecule getMolecule() {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            // This returns null when no molecule or supplier has been set.
            return (Molecule) CallMethod<Molecule>(name, parameters);
        }

        /// <summary>
        /// Sets some molecule fingerprint that can be used when evaluating expression.
        /// </summary>
        public virtual void setFingerprint(int[] fingerprint) {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {fingerprint};
            CallVoidMethod(name, parameters);
        }

        /// <summary>
        /// Sets the molecule of this expression.
        /// </summary>
        public virtual void setMolecule(Molecule mol) {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {mol};
            // Each call replaces the molecule; clear releases the references that are held.
            CallVoidMethod(name, parameters);
        }

        /// <summary>
        /// Sets the supplier for setMolecule. Used when only one instance of JEP is
        /// needed (instead of one instance per every molecule). The instance of JEP
        /// must be immutable in this case, see the class documentation
        /// </summary>
        public virtual void setSupplier(Supplier<Molecule> supplier) {
			var name = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {supplier};
            // With a supplier, one ChemJEP instance can serve many molecules only if the instance
            // is immutable.
            CallVoidMethod(name, parameters);
        }
    }
}
