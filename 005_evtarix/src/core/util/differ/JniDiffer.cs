/*
 * Wraps a Java object that implements the Differ interface and compares two MoleculeGraph values.
 * diffStopFirst builds its call by hand from a method name and a JNI descriptor, while diff and
 * equals forward through the current MethodBase; diff's result is rewrapped as a collection proxy.
 */
using System;
using evtarix.core.util.differ;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.core.util.differ
{
    /// <summary>
    /// The attribute, ClassName and GetBaseType all refer to the Differ interface rather than to a
    /// concrete class.
    /// </summary>
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "evtarix.core.util.differ.Differ")]
    public class JniDiffer: java.lang.Object, Differ
    {
        internal new const string ClassName = "evtarix/core/util/differ/Differ";
        public JniDiffer(): base(System.Reflection.MethodBase.GetCurrentMethod()){}
        protected internal JniDiffer(JNIObjRef javaObject): base(javaObject){}
        protected override Type GetBaseType() => typeof (Differ);
        public virtual evtarix.core.util.differ.DifferenceObject diffStopFirst(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            string methodName = "diffStopFirst";
            string methodSignature = "(Levtarix/struc/MoleculeGraph;Levtarix/struc/MoleculeGraph;)Levtarix/core/util/differ/DifferenceObject;";
            JNIMethodIdRef mId = JNIEnv.GetMethodId(JavaClass, methodName, methodSignature);
            // One slot for each object parameter in the descriptor; ParseParameters fills it by
            // ref from mg1 and mg2.
            var jargs = new JNIObjRef[2];
            var res = JNIEnv.CallObjectMethod(JavaObject, mId, JNI.ParseParameters(methodSignature, ref jargs, mg1, mg2));
            // A null reference and a zero native pointer both mean Java returned null, so null is
            // returned instead of a wrapper around nothing.
            if (res == null || res.getUnsafe() == IntPtr.Zero)
            {
                return null;
            }
            return new JniDifferenceObject(res);
        }
        public virtual java.util.Collection<evtarix.core.util.differ.DifferenceObject> diff(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            return new java.util.JniCollection<evtarix.core.util.differ.DifferenceObject>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {mg1, mg2}).JavaObject);
        }
        [System.CLSCompliant(false)]
        public virtual bool equals(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {mg1, mg2});
        }
    }
}
