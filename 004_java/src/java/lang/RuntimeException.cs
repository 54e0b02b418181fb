/*
 * Base class for several exception types in this package, derived from Exception; each constructor
 * forwards unchanged to the matching Exception constructor, including the serialization one.
 */
using System;

namespace java.lang
{
	[Serializable]
	public class RuntimeException : Exception
	{
		public RuntimeException() { }

		public RuntimeException(string message) : base(message) { }

		protected internal RuntimeException(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected RuntimeException(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		protected RuntimeException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
