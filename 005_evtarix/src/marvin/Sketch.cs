/*
 * Forwards main to the Java side as a static void call, passing args cast to object as one
 * argument.
 */
using System;
using java.JNI;

namespace evtarix.marvin {
	[CLSCompliant(false)]
	public class Sketch : java.lang.Object {
		public Sketch() : base() {
		}

		protected internal Sketch(JNIObjRef javaObject) : base(javaObject) {
		}

		public static void main(string[] args) {
			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object)args);
		}
	}
}
