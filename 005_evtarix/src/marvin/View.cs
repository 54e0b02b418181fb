/*
 * Forwards main to Java as a static void call, with the whole args array as one argument.
 */
using System;
using java.JNI;

namespace evtarix.marvin {
	[CLSCompliant(false)]
	public class View : java.lang.Object {
		public View() : base() {
		}

		protected internal View(JNIObjRef javaObject) : base(javaObject) {
		}

		public static void main(string[] args) {
			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object)args);
		}
	}
}
