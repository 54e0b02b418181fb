/*
 * Exception for a missing Java class definition, derived from Exception with two constructors.
 */
using System;

namespace java.lang
{
	[Serializable]
	public class NoClassDefFoundError : Exception
	{
		public NoClassDefFoundError() { }

		protected internal NoClassDefFoundError(JNI.JNIObjRef javaObject) : base(javaObject) { }
	}
}
