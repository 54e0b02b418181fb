/*
 * Wraps a Java sketch panel that extends MolPanel. It publishes event names and transform-mode
 * codes, builds through the base class from a parent, a dimension, a root pane and settings, and
 * reaches its GUI module and clean-2D options over JNI.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.marvin.sketch.swing {
	public class SketchPanel : evtarix.marvin.common.swing.MolPanel {
		public const string EVENT_MOL = "mol";
		/// <summary>
		/// Two families of codes reuse values. TRANSFORMSEL_NONE and TRANSFORMSEL_ROT3D_NONE are
		/// both -1, and TRANSFORMSEL_ROTZ and TRANSFORMSEL_ROT3D_AXIS_X are both 1, so a value
		/// alone does not show which family it comes from.
		/// </summary>
		public const int TRANSFROMSEL_ROT3D_AXIS_GROUP = 5;
		public const int TRANSFROMSEL_ROT3D_AXIS_FREE = 4;
		public const int TRANSFORMSEL_ROT3D_AXIS_Z = 3;
		public const int TRANSFORMSEL_ROT3D_AXIS_Y = 2;
		public const int TRANSFORMSEL_ROT3D_AXIS_X = 1;
		public const int TRANSFORMSEL_ROT3D_NONE = -1;
		public const int TRANSFORMSEL_ROT3D_AXIS_ARBRITRARY = 0;
		public const int TRANSFORMSEL_ROTZ = 1;
		public const int TRANSFORMSEL_TRANSLATE = 0;
		public const int TRANSFORMSEL_NONE = -1;
		public const string EVENT_SELECTION_CHANGED = "selectionChanged";
		public const string EVENT_RGROUP_CREATED = "rgroupCreated";
		public const int TRANSFORMSEL_ROT3D = 2;

		public SketchPanel(java.awt.Component parent, int dim, javax.swing.JRootPane rootPane, evtarix.marvin.common.UserSettings settings) : 
			base(MethodBase.GetCurrentMethod(), parent, dim, rootPane, settings) {
		}

		protected internal SketchPanel(JNIObjRef javaObject) : base(javaObject) {
		}

		public virtual evtarix.marvin.uif.module.GUIModule getGUIModule() {
			// Looks up the method id on every call and returns null for a null reference or a zero
			// pointer. Otherwise it wraps the reference in a plain GUIModule, so a test for
			// SketchGUIModule on the result is false.
			var methodId = JNIEnv.GetMethodId(JavaClass, "getGUIModule", "()Levtarix/marvin/uif/module/GUIModule;");
 			var objRef =  JNIEnv.CallObjectMethod(JavaObject, methodId);
			if (objRef == null || objRef.getUnsafe() == System.IntPtr.Zero) {
				return null;
			}
 			return new evtarix.marvin.uif.module.GUIModule(objRef);
		}

		public virtual void setClean2dOpts(string opts) {
			CallVoidMethod(MethodBase.GetCurrentMethod(), opts);
		}
	}
}
