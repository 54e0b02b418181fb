/*
 * Wraps a Java key event subclass so C# can create one from source, event id, timestamp,
 * modifiers, key code and key character, optionally with a key location.
 */
using System.Reflection;

namespace com.evtarix.jni
{
	public class JniKeyEvent : java.awt.@event.KeyEvent
	{
		public JniKeyEvent()
		{
			// cs-java constructor
		}

		protected internal JniKeyEvent(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		protected internal JniKeyEvent(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
			// java constructor
		}

		/// <summary>
		/// keyChar is passed as a string, not a char; the overload below adds keyLocation and so
		/// resolves to the Java constructor with the extra int.
		/// </summary>
		public JniKeyEvent(java.awt.Component source, int id, long when, int modifiers, int keyCode, string keyChar) : base(System.Reflection.MethodBase.GetCurrentMethod(),source,id,when,modifiers,keyCode,keyChar)
		{
			// java non-default constructor call
		}

		public JniKeyEvent(java.awt.Component source, int id, long when, int modifiers, int keyCode, string keyChar, int keyLocation) : base(System.Reflection.MethodBase.GetCurrentMethod(),source,id,when,modifiers,keyCode,keyChar,keyLocation)
		{
			// java non-default constructor call
		}
	}
}
