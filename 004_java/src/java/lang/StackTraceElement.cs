/*
 * Wraps a Java stack trace element; every getter and toString forwards to the Java object by
 * passing its own MethodBase, and nothing is cached on the .NET side.
 */
using java.io;
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public class StackTraceElement : Object, Serializable
	{
		protected StackTraceElement() { }

		/// <summary>
		/// The four values go in parameter order with this constructor's MethodBase, as an untyped
		/// params array, so their order must match the parameters.
		/// </summary>
		public StackTraceElement(string declaringClass, string methodName, string fileName, int lineNumber) : base(MethodBase.GetCurrentMethod(),declaringClass,methodName,fileName,lineNumber) { }

		protected internal StackTraceElement(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected StackTraceElement(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual string getFileName() {
			return this.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual int getLineNumber() {
			// Returned as int straight from Java; no range check is done here.
			return this.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual string getClassName() {
			return this.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
		
		public virtual string getMethodName() {
			return this.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
		
		public virtual bool isNativeMethod() {
			return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}
		
		public override string toString() {
			// Overrides toString to use the Java method rather than any .NET formatting.
			return this.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
