/*
 * Wraps a Java record reader that hands out MRecord objects one at a time and reports a line count
 * and a recognised format name. Each call names its Java method and JNI descriptor. close is
 * forwarded like the others.
 */
using System;
using java.io;
using java.JNI;
using java.lang;
using Object = java.lang.Object;

namespace evtarix.marvin.io
{
    public class MRecordReader : Object
    {
        public MRecordReader() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal MRecordReader(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual void close()
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "close", "()V");
        }

        public virtual int getLineCount()
        {
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getLineCount", "()I");
        }

        public virtual string getRecognizedFormat()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getRecognizedFormat", "()Ljava/lang/String;");
        }

        /// <summary>
        /// Resolves the method id itself instead of using the typed helper, so it can inspect the
        /// raw reference before wrapping it.
        /// </summary>
        public virtual evtarix.marvin.io.MRecord nextRecord()
        {
            string javaMethodName = "nextRecord";
            string javaSignature = "()Levtarix/marvin/io/MRecord;";
            JNIMethodIdRef javaMethodId = JNIEnv.GetMethodId(JavaClass, javaMethodName, javaSignature);
            JNIObjRef jResult = JNIEnv.CallObjectMethod(JavaObject, javaMethodId);
            // A missing reference and one holding a zero pointer both count as no record and give
            // null. Callers therefore loop until null and never receive an MRecord around an empty
            // reference.
            if (jResult == null || jResult.getUnsafe() == IntPtr.Zero)
            {
                return null;
            }
            return new evtarix.marvin.io.MRecord(jResult);
        }
    }
}
