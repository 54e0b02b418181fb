/*
 * Gives an abstract base for action objects that subclasses complete by implementing
 * actionPerformed, with an optional display name kept in a .NET property. The constructors forward
 * to java.lang.Object. The IntPtr variants pack the raw pointer, and the interface type when one
 * is given, into an argument array for the MethodBase constructor instead of passing a JNIObjRef.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable
#pragma warning disable CA1416

namespace javax.swing
{
    public abstract partial class AbstractAction : java.lang.Object, Action
    {
        protected AbstractAction(): base() {}

        protected AbstractAction(JNIObjRef javaObject): base(javaObject) {}

        protected AbstractAction(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected AbstractAction(MethodBase methodBase, IntPtr javaObject): base(methodBase, new object?[] {javaObject}) {}

        protected AbstractAction(MethodBase methodBase, Type interfaceType, IntPtr javaObject): base(methodBase, new object?[] {interfaceType, javaObject}) {}

        protected AbstractAction(Type dotnetType, JNIObjRef javaObject): base(dotnetType, javaObject) {}

        protected AbstractAction(Type dotnetType, string signature, params object?[]? param): base(dotnetType, signature, param) {}

        protected AbstractAction(string javaClassName, JNIObjRef javaObject): base(javaClassName, javaObject) {}

        protected AbstractAction(string javaClassName, string signature, params object?[]? param): base(javaClassName, signature, param) {}

        /// <summary>
        /// No base initializer is written, so java.lang.Object's parameterless constructor runs
        /// before Name is assigned; a null name is stored as is.
        /// </summary>
        protected AbstractAction(string? name)
        {
            Name = name;
        }

        public virtual string? Name { get; protected set; }

        public abstract void actionPerformed(java.awt.@event.ActionEvent? value);
    }
}
