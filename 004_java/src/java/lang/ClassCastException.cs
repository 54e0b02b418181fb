/*
 * Exception type for a failed Java cast; the constructors only forward a message or a JNI object
 * reference to RuntimeException.
 */
using System;

namespace java.lang
{
	[Serializable]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException() : base() { }

		public ClassCastException(string message) : base(message) { }

		protected internal ClassCastException(JNI.JNIObjRef javaObject) : base(javaObject) { }
	}
}
