/*
 * Java Error as a .NET exception type built on Throwable; the constructors forward a message, a
 * cause or a JNI reference.
 */
using System;
using System.Runtime.Serialization;

namespace java.lang
{
	[Serializable]
	public class Error : Throwable
	{
		public Error() { }

		public Error(string message) : base(message) { }

		public Error(string message, Throwable cause) : base(message, cause) { }

		/// <summary>
		/// Supplies "Unknown error." as the message, since this overload receives only a cause.
		/// </summary>
		public Error(Throwable cause) : base("Unknown error.", cause) { }

		protected internal Error(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected Error(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns the slash-separated Java class name this type maps to.
		/// </summary>
		protected override string GetJavaClassName()
		{
			return "java/lang/Error";
		}
	}
}
