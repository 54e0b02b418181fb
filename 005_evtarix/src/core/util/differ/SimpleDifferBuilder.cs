/*
 * Builds differs on the Java side and returns each one wrapped as a StructureDiffer, from either
 * the static createChemicalDiffer or the instance createDiffer.
 */
using System;
using evtarix.core.util.differ;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.core.util.differ
{
    public class SimpleDifferBuilder: java.lang.Object, DifferBuilder
    {
        internal new const string ClassName = "evtarix/core/util/differ/SimpleDifferBuilder";
        /// <summary>
        /// "()V" is the JNI descriptor of a no-argument constructor, so this creates the Java
        /// builder right away.
        /// </summary>
        public SimpleDifferBuilder(): base(ClassName){InitializeJavaObject("()V");}
        protected internal SimpleDifferBuilder(JNIObjRef javaObject): base(ClassName, javaObject){}
        public static  evtarix.core.util.differ.Differ createChemicalDiffer(){
            return new StructureDiffer(JavaNativeInterface.CallStaticMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {}).JavaObject);
        }
        public virtual evtarix.core.util.differ.Differ createDiffer(){
            string methodName = "createDiffer";
            string methodSignature = "()Levtarix/core/util/differ/Differ;";
            // The method ID is looked up by name and descriptor on every call.
            JNIMethodIdRef mId = JNIEnv.GetMethodId(JavaClass, methodName, methodSignature);
            return new StructureDiffer(JNIEnv.CallObjectMethod(JavaObject, mId));
        }
    }
}
