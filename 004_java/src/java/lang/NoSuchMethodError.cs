/*
 * Exception for a missing Java method; the public constructors pass their own MethodBase, with the
 * message when given, to the Exception base.
 */
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public class NoSuchMethodError : Exception
	{
		public NoSuchMethodError() : base(MethodBase.GetCurrentMethod()) { }

		public NoSuchMethodError(string s) : base(MethodBase.GetCurrentMethod(),s) { }

		protected internal NoSuchMethodError(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected NoSuchMethodError(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
