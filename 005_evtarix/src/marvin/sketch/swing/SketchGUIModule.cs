/*
 * Wraps a Java GUI module bound to a SketchPanel, optionally with a menu resource name. getToolBar
 * forwards an id and returns the Java toolbar.
 */
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.sketch.swing {
	public class SketchGUIModule : evtarix.marvin.uif.module.GUIModule {
		public SketchGUIModule(SketchPanel panel) : base(MethodBase.GetCurrentMethod(), panel) {
		}

		public SketchGUIModule(SketchPanel panel, string menuResource) : base(MethodBase.GetCurrentMethod(), panel, menuResource) {
		}

		protected internal SketchGUIModule(JNIObjRef javaObject) : base(javaObject) {
		}

		public virtual javax.swing.JToolBar getToolBar(string id) {
			return CallMethod<javax.swing.JToolBar>(MethodBase.GetCurrentMethod(), id);
		}
	}
}
