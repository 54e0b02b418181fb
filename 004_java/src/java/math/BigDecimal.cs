/*
 * Wraps a Java decimal number created from a double or a string, with doubleValue read back
 * through JNI.
 */
using System;
using System.Reflection;

namespace java.math {
    /// <summary>
    /// The attribute names the Java class in slash form.
    /// </summary>
    [JNI.Attributes.JavaClass("java/math/BigDecimal")]
    public class BigDecimal : java.lang.Object {
        protected BigDecimal() {
        }

        public BigDecimal(double original) : base(MethodBase.GetCurrentMethod(), original) { }

        public BigDecimal(string val) : base(MethodBase.GetCurrentMethod(), val) { }

        protected internal BigDecimal(JNI.JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), javaObject) { }

        protected internal BigDecimal(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public virtual double doubleValue() { 
            // Passes only its MethodBase; the double comes from the Java object, not from a stored
            // .NET copy.
            return this.CallMethod<double>(MethodBase.GetCurrentMethod());
        }
    }
}
