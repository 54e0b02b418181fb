/*
 * Exception for a rejected Java argument, derived from Exception; the constructors forward a
 * message, a cause or both.
 */
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public class IllegalArgumentException : Exception
	{
		/// <summary>
		/// Unlike the other public overloads, this one passes no MethodBase and calls the base
		/// parameterless constructor.
		/// </summary>
		public IllegalArgumentException() : base() { }

		/// <summary>
		/// The message and cause overloads each put their own MethodBase ahead of their arguments.
		/// </summary>
		public IllegalArgumentException(string message) : base(MethodBase.GetCurrentMethod(), message) { }

		public IllegalArgumentException(string message, Throwable cause) : base(MethodBase.GetCurrentMethod(), message, cause) { }

		public IllegalArgumentException(Throwable cause) : base(MethodBase.GetCurrentMethod(), cause) { }

		protected internal IllegalArgumentException(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected IllegalArgumentException(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
