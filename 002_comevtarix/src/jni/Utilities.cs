/*
 * Exposes a static Java helper that returns a Swing JFrame's window handle as a long; with no
 * public constructor, callers use only the static method.
 */
using System;
using System.Reflection;


namespace com.evtarix.jni
{
	public class Utilities : java.lang.Object
	{
		
		protected internal Utilities(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		protected internal Utilities(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
			// java constructor
		}

		public static long getWindowHandle(javax.swing.JFrame jFrame)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<long>(System.Reflection.MethodBase.GetCurrentMethod(),jFrame) ;
			
			
		}
		
	}
}
