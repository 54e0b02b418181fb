/*
 * Wraps a Java record with read-only accessors for its raw bytes, text, molecule name, starting
 * line count and property container. Each accessor calls a named Java method with a fixed JNI
 * descriptor. getPropertyContainer is the only one that resolves its method id itself and wraps
 * the raw object result.
 */
using System;
using evtarix.marvin.io;
using evtarix.struc;
using java.JNI;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace evtarix.marvin.io
{
    public class MRecord : Object
    {
        /// <summary>
        /// Creates a new Java-side record through the reflection-based base constructor.
        /// </summary>
        public MRecord() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal MRecord(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual byte[] getMolBytes()
        {
            // The descriptor ()[B declares a method with no arguments that returns a byte array.
            return JNI.CallMethod<byte[]>(JavaClass, JavaObject, "getMolBytes", "()[B");
        }

        public virtual string getMoleculeName()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getMoleculeName", "()Ljava/lang/String;");
        }

        public virtual string getMolString()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getMolString", "()Ljava/lang/String;");
        }

        /// <summary>
        /// Unlike MRecordReader.nextRecord, the result is wrapped with no null check first.
        /// </summary>
        public virtual MPropertyContainer getPropertyContainer()
        {
            string javaMethodName = "getPropertyContainer";
            string javaSignature = "()Levtarix/struc/MPropertyContainer;";
            // The method id is looked up again on every call; the name and descriptor must match
            // the Java method exactly.
            JNIMethodIdRef javaMethodId = JNIEnv.GetMethodId(JavaClass, javaMethodName, javaSignature);
            return new MPropertyContainer(JNIEnv.CallObjectMethod(JavaObject, javaMethodId));
        }

        public virtual int getStartLineCount()
        {
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getStartLineCount", "()I");
        }

        public virtual string getString()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getString", "()Ljava/lang/String;");
        }
    }
}
