/*
 * Declares the constructor set of an abstract button wrapper over a Java object reached through
 * JNI. Every constructor forwards its arguments unchanged to the matching JComponent constructor.
 * A subclass can wrap an existing JNIObjRef, or name a Java class, .NET type, signature or
 * reflected method for the base to work from.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable

namespace javax.swing
{
    public abstract partial class AbstractButton : JComponent
    {
        protected AbstractButton(): base() {}

        protected AbstractButton(JNIObjRef javaObject): base(javaObject) {}

        /// <summary>
        /// With params, callers can pass the Java constructor arguments loose, while a single
        /// object?[] argument is taken as the whole list.
        /// </summary>
        protected AbstractButton(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected AbstractButton(MethodBase methodBase, JNIObjRef javaObject): base(methodBase, javaObject) {}

        protected AbstractButton(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject): base(methodBase, interfaceType, javaObject) {}

        protected AbstractButton(Type dotnetType, JNIObjRef javaObject): base(dotnetType, javaObject) {}

        protected AbstractButton(Type dotnetType, string signature, params object?[]? param): base(dotnetType, signature, param) {}

        protected AbstractButton(string javaClassName, JNIObjRef javaObject): base(javaClassName, javaObject) {}

        protected AbstractButton(string javaClassName, string signature, params object?[]? param): base(javaClassName, signature, param) {}

        public virtual void addActionListener(java.awt.@event.ActionListener? l)
        {
        }

        public virtual void addChangeListener(javax.swing.@event.ChangeListener? l)
        {
        }
    }
}
