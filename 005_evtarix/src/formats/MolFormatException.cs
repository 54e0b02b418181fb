/*
 * Defines a format error type that derives from the Java IOException wrapper and supports .NET
 * serialization. MolImporter throws it for a blank string before calling Java.
 */
using System;
using System.Runtime.Serialization;
using evtarix.common.util;
using evtarix.formats;
using java.io;
using java.JNI;
using java.lang;
using java.util;
using evtarix.struc;

namespace evtarix.formats {
    [Serializable]
    public class MolFormatException : java.io.IOException, ISerializable {

        public MolFormatException() {
        }

        public MolFormatException(string message):base(message) {
        }
        protected internal MolFormatException(JNIObjRef javaObject) : base(javaObject) {
        }

        /// <summary>
        /// Serialization constructor, needed so ISerializable can rebuild the exception from
        /// SerializationInfo.
        /// </summary>
        protected MolFormatException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
