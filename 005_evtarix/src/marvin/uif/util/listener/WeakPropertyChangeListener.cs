/*
 * Wraps a Java property change listener built from two java.lang.Object arguments, and implements
 * PropertyChangeListener on the .NET side.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.uif.util.listener {
	public class WeakPropertyChangeListener : java.lang.Object, java.beans.PropertyChangeListener {
		/// <summary>
		/// Chains to the two-object constructor with two newly created java.lang.String objects.
		/// </summary>
		public WeakPropertyChangeListener() : this(new java.lang.String(""), new java.lang.String("")) {
		}

		public WeakPropertyChangeListener(java.lang.Object o1, java.lang.Object o2) : base(System.Reflection.MethodBase.GetCurrentMethod(), o1, o2) {
		}
		
		protected internal WeakPropertyChangeListener(JNIObjRef javaObject) : base(javaObject) {
		}
		
		protected WeakPropertyChangeListener(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
	  	}

		public virtual void propertyChange(java.beans.PropertyChangeEvent evt) {
		}
	}
}
