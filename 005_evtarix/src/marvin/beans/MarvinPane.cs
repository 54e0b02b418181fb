/*
 * Wraps a Java pane built on JRootPane and makes its calls in three styles: the JNI helper given a
 * name and descriptor, an explicit method-ID lookup whose object result goes into a new .NET
 * wrapper, and the inherited reflection-based CallVoidMethod. MSketchPane derives from it and
 * declares its own getMolPanel returning SketchPanel, which hides the one here, so the static type
 * of a reference decides which one runs.
 */
using System.Reflection;
using java.JNI;
using evtarix.marvin.beans;

namespace evtarix.marvin.beans {

    /// <summary>
    /// Class MarvinPane
    /// </summary>
    public class MarvinPane : javax.swing.JRootPane {

        /// <summary>
        /// Lets a subclass pass its own constructor metadata and arguments up the chain.
        /// </summary>
        protected MarvinPane(MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }

        protected MarvinPane(MethodBase methodBase, System.IntPtr javaObject) : base(methodBase, javaObject) {
        }

        /// <summary>
        /// Wraps a Java reference obtained elsewhere.
        /// </summary>
        protected internal MarvinPane(JNIObjRef javaObject) : base(javaObject) { }

        public virtual void exit() {
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "exit", "()V");
        }

        /// <summary>
        /// Gives back the `MolPanel` component for integration.</summary>
        public virtual evtarix.marvin.common.swing.MolPanel getMolPanel() {
			var membername = "getMolPanel";
			var sig = "()Levtarix/marvin/common/swing/MolPanel;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			var args =  new  JValue[] {};

            // The result goes into a new MolPanel on every call, so two calls give two distinct
            // .NET wrappers.
            return new evtarix.marvin.common.swing.MolPanel(JNIEnv.CallObjectMethod(JavaObject, method,args));
        }

        /// <summary>
        /// Gives back the user settings.</summary>
        public virtual evtarix.marvin.common.UserSettings getUserSettings() {
			var membername = "getUserSettings";
			var sig = "()Levtarix/marvin/common/UserSettings;";
			var method = this.JNIEnv.GetMethodId(JavaClass, membername, sig);
			var args =  new  JValue[] {};

            return new evtarix.marvin.common.UserSettings(JNIEnv.CallObjectMethod(JavaObject, method,args));
        }

        /// <summary>
        /// Returns true if bond length is visible.</summary>
        public virtual bool isBondLengthVisible() {
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isBondLengthVisible", "()Z");
        }

        /// <summary>
        /// Returns true if R-groups are visible.</summary>
        public virtual bool isRgroupsVisible() {
            return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isRgroupsVisible", "()Z");
        }

        /// <summary>
        /// Sets the global property map.
        /// </summary>
        public virtual void setGlobalGUIProperties(evtarix.struc.MPropertyContainer gp) {
            // gp is unwrapped to its Java reference here, so gp must not be null.
            JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setGlobalGUIProperties", "(Levtarix/struc/MPropertyContainer;)V", new object[] {gp.JavaObject});
        }

        public virtual void setUserSettings(evtarix.marvin.common.UserSettings settings) {
			var method = MethodBase.GetCurrentMethod();
			var parameters =  new object[] {settings};
            // Hands this method's metadata and the argument to the inherited helper instead of
            // naming the Java method here.
            base.CallVoidMethod(method, parameters);
        }
    }
}
