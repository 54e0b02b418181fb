/*
 * Relays window focus changes to an owner: the Java side calls windowGainedFocus or
 * windowLostFocus, and each one calls the matching On... method of the IWindowFocusListener stored
 * in _owner. The WindowEvent itself is not passed on. While no owner is set, both calls return at
 * once.
 */
using System;
using java.JNI;

namespace evtarix.marvin {
	public class MarvinWindowFocusListener : java.lang.Object, java.awt.@event.WindowFocusListener {
		public MarvinWindowFocusListener() {
		}

		protected internal MarvinWindowFocusListener(JNIObjRef javaObject) : base(javaObject) {
		}
		
		public override string GetJavaClassName() {
			return "java/awt/event/WindowFocusListener";
		}
		
		private java.awt.@event.IWindowFocusListener _owner;

		/// <summary>
		/// Setting this to null detaches the owner, and later focus events are dropped without
		/// error.
		/// </summary>
		public virtual java.awt.@event.IWindowFocusListener MarvinEditorControl {
			get { return _owner; }
			set { _owner = value; }
		}

  		public virtual void windowGainedFocus(java.awt.@event.WindowEvent we) {
              if (_owner == null) {
              	return;
              }
              _owner.OnWindowGainedFocus(); 
		}

  		public virtual void windowLostFocus(java.awt.@event.WindowEvent we) {
              if (_owner == null) {
              	return;
              }
              _owner.OnWindowLostFocus(); 
		}
	}
}
