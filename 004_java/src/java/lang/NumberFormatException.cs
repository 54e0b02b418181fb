using System;

namespace java.lang
{
	/// <summary>
	/// Thrown by Java when a string does not have the format of a number (Integer.parseInt ...).
	/// </summary>
	[Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		protected internal NumberFormatException(JNI.JNIObjRef javaObject) : base(javaObject) { }
	}
}
