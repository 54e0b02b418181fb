using System;

namespace java.lang
{
	/**
	* It is possible that a static initializer or an initializing expression for a static variable in
	* a class might throw an exception, or even an error. If the Java Virtual Machine attempts to
	* initialize a class because of one of the reasons given in that section, then it is required to
	* complete the initialization procedure normally or abruptly with an Exception that is an
	* instance of the class ExceptionInInitializerError or one of its subclasses. The
	* ExceptionInInitializerError should have as its cause the exception that occurred during
	* initialization and that would otherwise have thrown, unless the reflective invocation
	* mechanisms of §10.4 are being used.
	*/
	[Serializable]
	public class ExceptionInInitializerError : Error
	{
		public ExceptionInInitializerError() { }

		public ExceptionInInitializerError(string message) : base(message) { }

		/// <summary>
		/// Uses the class name as the message and keeps the initializer's exception as the cause.
		/// </summary>
		public ExceptionInInitializerError(Throwable thrown) : base("ExceptionInInitializerError", thrown) { }

		/// <summary>
		/// Wraps a Java error raised while a class was being initialized.
		/// </summary>
		protected internal ExceptionInInitializerError(JNI.JNIObjRef javaObject) : base(javaObject) { }
	}
}
