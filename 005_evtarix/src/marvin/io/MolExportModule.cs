/*
 * Wraps a Java export-module object so .NET code can call its open, convert and close methods
 * through JNI. Each method resolves the Java method ID by name and descriptor on every call and
 * wraps the returned reference in a new generic java.lang.Object.
 */
using evtarix.formats;
using evtarix.struc;
using System;

namespace evtarix.marvin.io
{
    public class MolExportModule : java.lang.Object
    {
        /// <summary>
        /// Hands the constructor's own MethodBase to the base class instead of a class name or
        /// descriptor.
        /// </summary>
        public MolExportModule() : base(System.Reflection.MethodInfo.GetCurrentMethod())
        {
        }

        protected internal MolExportModule(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual object close()
        {
            var methodName = "close";
            var methodSig = "()Ljava/lang/Object;";
            var methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSig);
            return new java.lang.Object(JNIEnv.CallObjectMethod(JavaObject, methodId));
        }

        public virtual object convert(evtarix.struc.Molecule m)
        {
            var methodName = "convert";
            var methodSig = "(Levtarix/struc/Molecule;)Ljava/lang/Object;";
            var methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSig);
            // Sized to the number of Java parameters in methodSig (one here, two in open) and
            // passed by ref to ParseParameters together with the descriptor and the argument
            // array.
            var localRefs = new java.JNI.JNIObjRef[1];
            return new java.lang.Object(JNIEnv.CallObjectMethod(JavaObject, methodId, JNI.ParseParameters(methodSig, ref localRefs, new object[] { m })));
        }

        public virtual object open(string fmtopts, evtarix.struc.MPropertyContainer props)
        {
            var methodName = "open";
            var methodSig = "(Ljava/lang/String;Levtarix/struc/MPropertyContainer;)Ljava/lang/Object;";
            var methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSig);
            var localRefs = new java.JNI.JNIObjRef[2];
            return new java.lang.Object(JNIEnv.CallObjectMethod(JavaObject, methodId, JNI.ParseParameters(methodSig, ref localRefs, new object[] { fmtopts, props })));
        }
    }
}
