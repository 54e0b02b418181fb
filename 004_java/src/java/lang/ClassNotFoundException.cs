/*
 * Exception for a failed Java class lookup; besides forwarding constructor arguments to Exception,
 * it reads the cause and the wrapped exception back from the Java object.
 */
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException() { }

		public ClassNotFoundException(string s) : base(s) { }

		public ClassNotFoundException(string s, Throwable ex) : base(s, ex) { }

		protected internal ClassNotFoundException(JNI.JNIObjRef javaObject) : base(javaObject) { }

		public virtual Throwable getCause()
		{
			// Both getters pass JavaClass, JavaObject and their own MethodBase, so they query the
			// Java instance rather than any .NET inner exception.
			return JNI.CallMethod<Throwable>(JavaClass, JavaObject, MethodBase.GetCurrentMethod());
		}

		public virtual Throwable getException() {
			return JNI.CallMethod<Throwable>(JavaClass, JavaObject, MethodBase.GetCurrentMethod());
		}
	}
}
