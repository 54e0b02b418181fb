using System;
using System.Reflection;

namespace java.lang
{
	/// <summary>
	/// Thrown by Java when a string does not have the format of a number (Integer.parseInt ...).
	/// </summary>
	[Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException() : base() { }

		public NumberFormatException(string message) : base(MethodBase.GetCurrentMethod(), message) { }

		protected internal NumberFormatException(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected NumberFormatException(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
