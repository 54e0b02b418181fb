/*
 * Wraps a Java property-change event. The public four-argument constructor forwards source,
 * property name, old value and new value with its reflection handle. The getters and setters
 * forward to CallMethod or CallVoidMethod. MarvinPropertyChangeListener reads the four getters
 * once per notification, so each read is a separate forwarded call.
 */
using System;
using System.Reflection;
using java.lang;
using java.util;
using java.io;
using java.JNI;

namespace java.beans
{
    public class PropertyChangeEvent : EventObject, Serializable
    {
        /// <summary>
        /// Runs the parameterless base constructor without passing a reflection handle or
        /// JNIObjRef.
        /// </summary>
        public PropertyChangeEvent() : base() { }
        protected internal PropertyChangeEvent(JNIObjRef javaObject) : base(javaObject) { }
        protected PropertyChangeEvent(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        /// <summary>
        /// The overloads taking an IntPtr, a Type, or a Java class name with a signature pass their
        /// arguments straight to the matching EventObject constructor.
        /// </summary>
        protected PropertyChangeEvent(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject) { }
        protected PropertyChangeEvent(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected PropertyChangeEvent(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected PropertyChangeEvent(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected PropertyChangeEvent(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected PropertyChangeEvent(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        public PropertyChangeEvent(java.lang.Object source, string propertyName, java.lang.Object oldValue, java.lang.Object newValue) : base(MethodBase.GetCurrentMethod(), source, propertyName, oldValue, newValue) { }

        public virtual java.lang.Object getNewValue()
        {
            return this.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod());
        }

        public virtual java.lang.Object getOldValue()
        {
            return this.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Typed as java.lang.Object here, while PropertyChangeEventArgs stores it as object.
        /// </summary>
        public virtual java.lang.Object getPropagationId()
        {
            return this.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod());
        }

        public virtual string getPropertyName()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Forwards the id to the Java object; no .NET field keeps it.
        /// </summary>
        public virtual void setPropagationId(java.lang.Object propagationId)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), propagationId);
        }

        public override string toString()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
