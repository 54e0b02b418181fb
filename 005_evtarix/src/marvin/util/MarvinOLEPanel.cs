/*
 * Wraps a Java JPanel subclass. It gets and sets the shown structure as text (MOL, MRV, Smiles) or
 * as bytes (Cdx, Skc), returns its menu bar, four toolbars and sketch component, and exports EMF
 * bytes. Every method forwards through CallMethod or CallVoidMethod with its own reflected
 * MethodBase and arguments.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.marvin.util {
	public class MarvinOLEPanel : javax.swing.JPanel {
		public MarvinOLEPanel() : base(MethodBase.GetCurrentMethod()) {
		}

		/// <summary>
		/// retainGUIPropertiesOnPanel goes to the Java constructor, while the no-argument
		/// constructor sends nothing.
		/// </summary>
		public MarvinOLEPanel(bool retainGUIPropertiesOnPanel) : base(MethodBase.GetCurrentMethod(), retainGUIPropertiesOnPanel) {
		}

		protected internal MarvinOLEPanel(JNIObjRef javaObject) : base(javaObject) {
		}

		protected internal MarvinOLEPanel(MethodBase methodBase, params object[] param) : base(methodBase, param) {
	  	}

		public virtual void centralizeMoleculeDisplay() {
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual javax.swing.JToolBar getBottomToolBar() {
			return CallMethod<javax.swing.JToolBar>(MethodBase.GetCurrentMethod());
		}

		public virtual byte[] getCdx() {
			return CallMethod<byte[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// width and height are passed as given, so what a zero or negative size produces depends
		/// on the Java side.
		/// </summary>
		public virtual byte[] getEMF(int width, int height) {
			return CallMethod<byte[]>(MethodBase.GetCurrentMethod(), width, height);
		}

		public virtual string getEMFExportOptions() {
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual javax.swing.JToolBar getLeftToolBar() {
			return CallMethod<javax.swing.JToolBar>(MethodBase.GetCurrentMethod());
		}

		public virtual javax.swing.JMenuBar getMainMenuBar() {
			return CallMethod<javax.swing.JMenuBar>(MethodBase.GetCurrentMethod());
		}

		public virtual string getMOL() {
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual string getMRV() {
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual javax.swing.JToolBar getRightToolBar() {
			return CallMethod<javax.swing.JToolBar>(MethodBase.GetCurrentMethod());
		}

		public virtual byte[] getSkc() {
			return CallMethod<byte[]>(MethodBase.GetCurrentMethod());
		}

		public virtual java.awt.Component getSketch() {
			return CallMethod<java.awt.Component>(MethodBase.GetCurrentMethod());
		}

		public virtual string getSmiles() {
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual javax.swing.JToolBar getTopToolBar() {
			return CallMethod<javax.swing.JToolBar>(MethodBase.GetCurrentMethod());
		}

		public virtual void release() {
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual void repaintAll() {
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// setCdx and setSkc return Java's boolean, while setMOL, setMRV and setSmiles return
		/// nothing. Only the byte loads report an outcome here.
		/// </summary>
		public virtual bool setCdx(byte[] src, string id) {
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), src, id);
		}

		public virtual void setEMFExportOptions(string options) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), options);
		}

		public virtual void setMOL(string src) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src);
		}

		/// <summary>
		/// Each text setter comes in a one-argument and a two-argument form, and id is sent only by
		/// the second.
		/// </summary>
		public virtual void setMOL(string src, string id) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src, id);
		}

		public virtual void setMRV(string src) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src);
		}

		public virtual void setMRV(string src, string id) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src, id);
		}

		public virtual bool setSkc(byte[] src, string id) {
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), src, id);
		}

		public virtual void setSmiles(string src, string id) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src, id);
		}

		public virtual void setSmiles(string src) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), src);
		}
	}
}
