/*
 * Wraps a Java Swing panel holding a sketch pane and ID assignment controls, letting C# create it
 * with or without user settings, read its Java fields and attach an exit handler to a frame.
 */
using System.Reflection;


namespace com.evtarix.jni.marvin
{
	public class JavaSketchPanel : javax.swing.JPanel
	{
		public JavaSketchPanel() : base(System.Reflection.MethodBase.GetCurrentMethod() )
		{
			// cs-java constructor
		}

		public JavaSketchPanel(global::evtarix.marvin.common.UserSettings userSettings) : base(System.Reflection.MethodBase.GetCurrentMethod(),userSettings)
		{
			// java non-default constructor call
		}

		protected internal JavaSketchPanel(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		/// <summary>
		/// Each property reads the Java field matched from the current getter on every access;
		/// nothing is cached on the C# side.
		/// </summary>
		public virtual global::evtarix.marvin.beans.MSketchPane sketchPane
		{
			get
			{
				return base.GetField<global::evtarix.marvin.beans.MSketchPane>(System.Reflection.MethodBase.GetCurrentMethod()) ;
			}
		}

		public virtual byte dialogResult
		{
			get
			{
				return base.GetField<byte>(System.Reflection.MethodBase.GetCurrentMethod()) ;
			}
		}

		public virtual javax.swing.JComboBox idComboBox
		{
			get
			{
				return base.GetField<javax.swing.JComboBox>(System.Reflection.MethodBase.GetCurrentMethod()) ;
			}
		}

		public virtual javax.swing.JPanel idAssignmentPanel
		{
			get
			{
				return base.GetField<javax.swing.JPanel>(System.Reflection.MethodBase.GetCurrentMethod()) ;
			}
		}


		/// <summary>
		/// Passes the frame to the Java method of the same name.
		/// </summary>
		public virtual void AddExitHandler(javax.swing.JFrame frame)
		{
			base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(),frame) ;
		}

	}
}
