/*
 * Proxy bound to the concrete Java StructureDiffer class, which is what SimpleDifferBuilder
 * returns. It offers the same three comparisons of two MoleculeGraph values as JniDiffer:
 * diffStopFirst returns a single difference or null, diff returns a collection and equals returns
 * a boolean.
 */
using System;
using evtarix.core.util.differ;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.core.util.differ
{
    public class StructureDiffer: java.lang.Object, Differ
    {
        internal new const string ClassName = "evtarix/core/util/differ/StructureDiffer";
        public StructureDiffer(): base(ClassName){}
        protected internal StructureDiffer(JNIObjRef javaObject): base(ClassName, javaObject){}
        public virtual evtarix.core.util.differ.DifferenceObject diffStopFirst(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            string methodName = "diffStopFirst";
            string methodSignature = "(Levtarix/struc/MoleculeGraph;Levtarix/struc/MoleculeGraph;)Levtarix/core/util/differ/DifferenceObject;";
            JNIMethodIdRef mId = JNIEnv.GetMethodId(JavaClass, methodName, methodSignature);
            // Sized two to match the two MoleculeGraph parameters in the descriptor;
            // ParseParameters converts mg1 and mg2 into it.
            var jargs = new JNIObjRef[2];
            var res = JNIEnv.CallObjectMethod(JavaObject, mId, JNI.ParseParameters(methodSignature, ref jargs, mg1, mg2));
            // A Java null can arrive as a null ref or as a zero pointer, and both become a C#
            // null.
            if (res == null || res.getUnsafe() == IntPtr.Zero)
            {
                return null;
            }
            return new JniDifferenceObject(res);
        }
        public virtual java.util.Collection<evtarix.core.util.differ.DifferenceObject> diff(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            // CallMethod yields a generic java.lang.Object, and its raw JavaObject handle is
            // rewrapped as a typed collection.
            return new java.util.JniCollection<evtarix.core.util.differ.DifferenceObject>(base.CallMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {mg1, mg2}).JavaObject);
        }
        [System.CLSCompliant(false)]
        public virtual bool equals(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2){
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {mg1, mg2});
        }
    }
}
