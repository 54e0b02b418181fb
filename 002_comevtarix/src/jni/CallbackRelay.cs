/*
 * Creates a Java callback relay and forwards call(name) to it; implementing ICallbackRelay lets it
 * be passed to JniPropertyChangeListener.
 */
using System;
using System.Reflection;

namespace com.evtarix.jni
{
	public class CallbackRelay : java.lang.Object, global::com.evtarix.jni.ICallbackRelay
	{
		public CallbackRelay() : base(System.Reflection.MethodBase.GetCurrentMethod() )
		{
			//does nothing
		}

		protected internal CallbackRelay(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		protected internal CallbackRelay(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
			// java constructor
		}


		public virtual void call(string name)
		{
			base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(),name) ;
		}
	}
}
