using System.Reflection;
using java.JNI;
using evtarix.marvin.beans;
using javax.swing;
using evtarix.struc;
using evtarix.marvin.common;
using evtarix.marvin.sketch.swing;

namespace evtarix.marvin.beans {

    /// <summary>
    /// Class MSketchPane
    /// </summary>
    public class MSketchPane : MarvinPane {

        /// <summary>
        /// Constructor of class MSketchPane
        /// </summary>
        public MSketchPane() : base(MethodBase.GetCurrentMethod()) {
        }

        /// <summary>
        /// Constructor of class MSketchPane
        /// </summary>
        public MSketchPane(UserSettings settings) : base(MethodBase.GetCurrentMethod(), settings) {
        }

        /// <summary>
        /// Constructor of class MSketchPane
        /// </summary>
        public MSketchPane(UserSettings settings, bool loadtmpl) : base(MethodBase.GetCurrentMethod(), settings, loadtmpl) {
        }

        /// <summary>
        /// Constructor of class MSketchPane
        /// </summary>
        public MSketchPane(UserSettings settings, bool loadtmpl, JComponent parent) : base(MethodBase.GetCurrentMethod(), settings, loadtmpl, parent) {
        }

        protected internal MSketchPane(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Internal entry point used by subclasses to reach any Java constructor overload through
        /// the reflected method.
        /// </summary>
        protected internal MSketchPane(MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }

        /// <summary>
        /// Gives back the set molecule.</summary>
        public virtual Molecule getMol() {
			var membername = "getMol";
			var sig = "()Levtarix/struc/Molecule;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			var args =  new  JValue[] {};

            // The Java reference is wrapped without a null check, even when no molecule has been
            // set.
            return new Molecule(JNIEnv.CallObjectMethod(JavaObject, method,args));
        }

        /// <summary>
        /// Converts the set molecule to string with the given format.
        ///  
        ///     
        /// 
        /// @param fmt export format as file extension (for example "mol" for MDL
        /// molfile, "smiles" for Smiles notation, etc.).
        ///     
        /// </summary>
        public virtual System.String getMol(System.String fmt) {
            // The format is an export name such as "mol" or "smiles", and the result string is
            // copied from a Java string.
            return JNI.CallMethod<System.String>(this.JavaClass, this.JavaObject, "getMol", "(Ljava/lang/String;)Ljava/lang/String;", new object[] {fmt});
        }

        /// <summary>
        /// Sets the atom mapping visible or not.</summary>
        public virtual void setAtomMappingVisible(bool v) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setAtomMappingVisible", "(Z)V", new object[] {v});
        }

        /// <summary>
        /// Sets if close of sketch is enabled.
        /// </summary>
        public virtual void setCloseEnabled(bool b) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setCloseEnabled", "(Z)V", new object[] {b});
        }

        /// <summary>
        /// Sets if exit should be confirmed
        /// </summary>
        public virtual void setConfirmExit(bool b) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setConfirmExit", "(Z)V", new object[] {b});
        }

        /// <summary>
        /// Sets the lone pair visible or not.</summary>
        public virtual void setLonePairsVisible(bool v) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setLonePairsVisible", "(Z)V", new object[] {v});
        }

        /// <summary>
        /// Sets the mass point visible or not.</summary>
        public virtual void setMPVisible(bool v) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setMPVisible", "(Z)V", new object[] {v});
        }

        /// <summary>
        /// Sets the molecule.
        /// </summary>
        public virtual void setMol(Molecule m) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {m};
            base.CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// Sets scale of molPanel
        /// </summary>
        public virtual void setScale(double m) {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setScale", "(D)V", new object[] {m});
        }

        public virtual void setPrintEnabled(bool enabled) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {enabled};
            base.CallVoidMethod(method, parameters);
        }

        /// <summary>
        /// This hides MarvinPane.getMolPanel instead of overriding it, so the type of the variable
        /// decides which method runs.
        /// </summary>
        public virtual SketchPanel getMolPanel() {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {};
            return base.CallMethod<SketchPanel>(method, parameters);
        }
    }
}
