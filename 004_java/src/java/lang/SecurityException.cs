/*
 * Exception for a Java security violation. The parameterless constructor calls the base
 * parameterless one, while the message and cause overloads put their own MethodBase ahead of their
 * arguments before passing them to RuntimeException.
 */
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public class SecurityException : RuntimeException
	{
		public SecurityException() { }

		public SecurityException(string message) : base(MethodBase.GetCurrentMethod(), message) { }

		public SecurityException(Throwable cause) : base(MethodBase.GetCurrentMethod(), cause) { }

		public SecurityException(string message, Throwable cause) : base(MethodBase.GetCurrentMethod(), message, cause) { }

		protected internal SecurityException(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected SecurityException(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
