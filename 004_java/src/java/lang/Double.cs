/*
 * Wraps a Java Double behind a .NET class. doubleValue reads the number through JNI on every call,
 * and GetValue keeps the first such read in _value. The implicit operators convert between a plain
 * double and the wrapper; the conversion to double calls doubleValue each time and does not use
 * the cache.
 */
namespace java.lang {
    using System;
    using System.Reflection;
    using global::java.io;
    using global::java.JNI;

    public class Double : Object {
        /// <summary>
        /// Null until GetValue first reads the number; after that the stored read is returned and
        /// Java is not asked again.
        /// </summary>
        private Nullable<double> _value = null;

        protected Double() {
        }

        public Double(double original) : base(MethodInfo.GetCurrentMethod(), original) {
        }

        protected internal Double(JNIObjRef javaObject)
            : base(javaObject) {
        }

        protected internal Double(MethodBase methodBase, params object[] param)
            : base(methodBase, param) {
        }

        public virtual double doubleValue() {
            // "()D" is the JNI descriptor for a method that takes no parameters and returns a
            // double.
            return JNI.CallMethod<double>(JavaClass, JavaObject, "doubleValue", "()D");
        }

        public static implicit operator Double(double value) {
            return new Double(value);
        }

        public static implicit operator double(Double javaValue) {
            return javaValue.doubleValue();
        }

        public override TypeCode GetTypeCode() {
            return TypeCode.Double;
        }

        protected override object GetValue() {
            if (!_value.HasValue) {
                _value = doubleValue();
            }

            return _value.Value;
        }
    }
}
