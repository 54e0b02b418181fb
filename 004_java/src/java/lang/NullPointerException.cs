/*
 * Exception for a Java null dereference; the constructors forward a message or a JNI object
 * reference to RuntimeException.
 */
using System;

namespace java.lang
{
	[Serializable]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }

		public NullPointerException(string message) : base(message) { }

		protected internal NullPointerException(JNI.JNIObjRef javaObject) : base(javaObject) { }
	}
}
