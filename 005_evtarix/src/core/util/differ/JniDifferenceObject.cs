/*
 * Wraps a Java DifferenceObject by its interface name, and both constructors pass ClassName.
 * getDifference forwards with no arguments and hands back the Java result as an object array.
 */
using System;
using evtarix.core.util.differ;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.core.util.differ
{
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "evtarix.core.util.differ.DifferenceObject")]
    public class JniDifferenceObject: java.lang.Object, DifferenceObject
    {
        internal new const string ClassName = "evtarix/core/util/differ/DifferenceObject";
        public JniDifferenceObject(): base(ClassName){}
        protected internal JniDifferenceObject(JNIObjRef javaObject): base(ClassName, javaObject){}
        public virtual object[] getDifference(){
            return base.CallMethod<object[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
    }
}
