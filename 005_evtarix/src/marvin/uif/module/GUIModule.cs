/*
 * Wraps a Java GUI module: property-name constants, plus getActive and setActive, which call Java
 * by explicit method name and descriptor rather than by reflection.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.marvin.uif.module {
	public class GUIModule : java.lang.Object {
		public const string PROPERTY_SHOW_ICONS = "showIcons";
		public const string PROPERTY_SHOW_MNEMONICS = "showMnemonics";
		public const string PROPERTY_USE_LARGE_ICONS = "useLargeIcons";
		public const string PROPERTY_CUSTOMIZED = "configurationLoaded";
		public const string PROPERTY_GUI_REGISTRY = "guiRegistry";

		public GUIModule() : base(MethodBase.GetCurrentMethod()) {
		}

		/// <summary>
		/// Lets subclasses such as SketchGUIModule pass their own reflected constructor and
		/// arguments up to java.lang.Object.
		/// </summary>
		protected GUIModule(MethodBase methodBase, params object[] param) : base(methodBase, param) {
	  	}

		protected internal GUIModule(JNIObjRef javaObject) : base(javaObject) {
		}

		public virtual string getActive() {
			return JNI.CallMethod<string>(JavaClass, JavaObject, "getActive", "()Ljava/lang/String;");
		}

		public virtual void setActive(string active) {
			JNI.CallVoidMethod(JavaClass, JavaObject, "setActive", "(Ljava/lang/String;)V", active);
		}
	}
}
