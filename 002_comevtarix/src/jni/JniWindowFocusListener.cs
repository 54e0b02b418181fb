/*
 * Creates a Java window focus listener and forwards each focus gained or lost event to the
 * matching Java method, resolved from the calling C# method.
 */
using System;
using System.Reflection;

namespace com.evtarix.jni
{
	public class JniWindowFocusListener : java.lang.Object, java.awt.@event.WindowFocusListener
	{
		public JniWindowFocusListener() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
			// cs-java constructor
		}

		protected internal JniWindowFocusListener(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}


		public virtual void windowGainedFocus(java.awt.@event.WindowEvent e)
		{
			base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(),e) ;
		}

		public virtual void windowLostFocus(java.awt.@event.WindowEvent e)
		{
			base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(),e) ;
		}


	}
}
