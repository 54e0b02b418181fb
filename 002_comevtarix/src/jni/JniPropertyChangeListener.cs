/*
 * Creates a Java property change listener from C#, optionally around an ICallbackRelay, and
 * forwards each propertyChange event to the Java side.
 */
using System;
using System.Reflection;

namespace com.evtarix.jni
{
	public class JniPropertyChangeListener : java.lang.Object, java.beans.PropertyChangeListener
	{
		/// <summary>
		/// Both public constructors fill this from the Java object's getRelay, not from their
		/// argument; the JNIObjRef constructor leaves it null.
		/// </summary>
		private ICallbackRelay _relay;

		public JniPropertyChangeListener() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
			_relay = getRelay();
		}

		public JniPropertyChangeListener(ICallbackRelay relay) : base(System.Reflection.MethodBase.GetCurrentMethod(),relay)
		{
			_relay = getRelay();
		}
		
		protected internal JniPropertyChangeListener(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		public virtual void propertyChange(java.beans.PropertyChangeEvent evt)
		{
			base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(),evt) ;
		}

		public virtual ICallbackRelay getRelay()
		{
			return base.CallMethod<com.evtarix.jni.ICallbackRelay>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}
	}
}
