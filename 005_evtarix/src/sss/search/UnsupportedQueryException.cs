/*
 * Wraps an IllegalArgumentException subtype. The public constructors pass their own MethodBase and
 * arguments to the base, while the protected ones wrap an existing reference or build with
 * nothing.
 */
using java.lang;
using System;
using System.Reflection;
using java.JNI;
#pragma warning disable CS0067,CS0108,CS0109,CS0219,CS0649,CS0693,CS0824,
namespace evtarix.sss.search
{
	[Serializable()]
	public class UnsupportedQueryException : java.lang.IllegalArgumentException
	{
		protected UnsupportedQueryException() : base() { }

		protected internal UnsupportedQueryException(JNIObjRef javaObject) : base(javaObject) { }

		public UnsupportedQueryException(string message) : base(MethodBase.GetCurrentMethod(), message) { }

		public UnsupportedQueryException(string message, java.lang.Exception ex) : base(MethodBase.GetCurrentMethod(), message, ex) { }
	}
}
