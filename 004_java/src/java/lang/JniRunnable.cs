/*
 * Runnable implementation backed by a Java object: run forwards to the Java run method, and
 * GetBaseType reports the interface as the base type.
 */
using System;
using System.Reflection;

namespace java.lang
{
	public class JniRunnable : Object, Runnable
	{
		protected internal JniRunnable() { }

		protected internal JniRunnable(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal JniRunnable(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		protected override Type GetBaseType()
		{
			// Returns the interface Runnable rather than a class.
			return typeof(Runnable);
		}

		public virtual void run()
		{
			this.CallVoidMethod(MethodBase.GetCurrentMethod());
		}
	}
}
