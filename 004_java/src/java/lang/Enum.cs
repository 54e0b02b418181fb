/*
 * Wraps a Java enum constant and keeps its ordinal in a cache that fills on demand. The
 * name-and-ordinal constructor fills the cache directly, and every other constructor marks it
 * empty with -1. OrdinalValue calls Java's ordinal() the first time an empty cache is read.
 * GetEnumValue builds the constant for a static property getter and first tries to work out the
 * ordinal from a .NET enum or an attribute. When that succeeds, later reads need no Java call.
 */
namespace java.lang {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    using global::java.io;
    using global::java.JNI;

    public class Enum : Object, global::java.io.Serializable, global::java.lang.Comparable<global::java.lang.Enum> {
        /// <summary>
        /// -1 marks the cache as empty; any negative value makes the next read of OrdinalValue call
        /// ordinal() and store the result.
        /// </summary>
        private int _ordinalValue = -1;

        protected internal Enum() {
            OrdinalValue = -1;
        }

        protected internal Enum(JNIObjRef javaObject) : base(javaObject) {
            OrdinalValue = -1;
        }

        protected Enum(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
            OrdinalValue = -1;
        }

        protected Enum(System.Reflection.MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) {
            OrdinalValue = -1;
        }

        protected Enum(System.Reflection.MethodBase methodBase, System.Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) {
            OrdinalValue = -1;
        }

        protected Enum(Type dotnetType, JNIObjRef javaObject)
            : base(dotnetType, javaObject) {
            OrdinalValue = -1;
        }

        protected Enum(Type dotnetType, string signature, params object[] param)
            : base(dotnetType, signature, param) {
            OrdinalValue = -1;
        }

        protected Enum(string javaClassName, JNIObjRef javaObject)
            : base(javaClassName, javaObject) {
            OrdinalValue = -1;
        }

        protected Enum(string javaClassName, string signature, params object[] param)
            : base(javaClassName, signature, param) {
            OrdinalValue = -1;
        }

        protected Enum(string name, int ordinal) : base(MethodInfo.GetCurrentMethod(), name, ordinal) {
            // Stores the ordinal it already knows, so reading OrdinalValue on this instance never
            // calls into Java.
            OrdinalValue = ordinal;
        }

        public virtual string name() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual int ordinal() {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        [DefaultValue(-1)]
        protected virtual int OrdinalValue {
            get {
                if (_ordinalValue < 0) {
                    _ordinalValue = ordinal();
                }

                return _ordinalValue;
            }
            set {
                _ordinalValue = value;
            }
        }

        [global::System.CLSCompliant(false)]
        protected static T GetEnumValue<T, U>(System.Reflection.MethodBase methodBase)
            where T : Enum
            where U : struct, System.IConvertible {

            int ordinalValue = -1;
            // The getter of a property named RED is called get_RED, so this yields RED, the name
            // looked up in U and on T.
            string name = methodBase.Name.Replace("get_", "");

            try {
                U value;
                // First source is a member of the .NET enum U with the same name: if U declares
                // RED = 2, the ordinal becomes 2. An exception here leaves -1.
                if (System.Enum.TryParse<U>(name, out value)) {
                    ordinalValue = System.Convert.ToInt32(value);
                }
            } catch { }

            // Second source, used when U gave nothing usable, is a DefaultValue attribute on T's
            // property of that name. A missing property or attribute throws inside the try and the
            // value stays -1.
            if (ordinalValue < 0) {
                try {
                    ordinalValue = (int)(typeof(T).GetProperty(name).
                        GetCustomAttributes(
                            typeof(DefaultValueAttribute), true
                            ).
                        FirstOrDefault() as DefaultValueAttribute).Value;
                } catch { }
            }

            T constant = JavaNativeInterface.GetStaticField<T>(methodBase);
            // If both sources failed, -1 is stored here, so the ordinal is fetched from Java on
            // the first read instead.
            constant.OrdinalValue = ordinalValue;

            return constant;
        }

        protected virtual global::java.lang.Object clone() {
            return this.CallMethod<global::java.lang.Object>(MethodInfo.GetCurrentMethod());
        }

        public virtual int compareTo(global::java.lang.Enum o) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), o);
        }

        [global::System.CLSCompliant(false)]
        public virtual bool equals(global::java.lang.Object other) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), other);
        }
    }
}
