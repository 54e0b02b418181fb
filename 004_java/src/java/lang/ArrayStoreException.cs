/*
 * Exception type for a Java array-store failure; each constructor only forwards its arguments (a
 * message, a JNI object reference, or reflection data with parameters) to RuntimeException.
 */
using System;

namespace java.lang {
    [Serializable]
    public class ArrayStoreException : RuntimeException {
        public ArrayStoreException() {
        }

        public ArrayStoreException(string message) : base(message) {
        }

        protected internal ArrayStoreException(JNI.JNIObjRef javaObject) : base(javaObject) {
        }

        protected ArrayStoreException(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }
    }
}
