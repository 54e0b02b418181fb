/*
 * Counterpart of AtomChecker for bonds: E is MolBond, and each of the count, fetch, per-bond check
 * and result hooks forwards its arguments to the Java object. CrossedDoubleBondChecker uses these
 * forwarders unchanged. Unlike AtomChecker, it offers no constructor taking both a descriptor and
 * an error type.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public abstract class BondChecker : ComponentChecker<MolBond>
    {
        /// <summary>
        /// Passes BondChecker's own constructor, so the class looked up is BondChecker.
        /// </summary>
        protected BondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected BondChecker(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// CrossedDoubleBondChecker reaches this overload with its own descriptor and no further
        /// arguments.
        /// </summary>
        protected BondChecker(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected BondChecker(System.Reflection.MethodBase methodBase, nint javaObject) : base(methodBase, javaObject) { }

        protected BondChecker(System.Reflection.MethodBase methodBase, System.Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }

        protected BondChecker(System.Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        protected BondChecker(System.Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected BondChecker(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected BondChecker(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// Because the descriptor is this constructor's, the class is resolved from BondChecker
        /// itself before errorType is handed on.
        /// </summary>
        protected BondChecker(StructureCheckerErrorType errorType) : base(System.Reflection.MethodBase.GetCurrentMethod(), errorType) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolBond component)
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
        }

        protected override StructureCheckerResult createResult(Molecule molecule, List<MolBond> bonds)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, bonds);
        }

        protected override MolBond getComponent(Molecule molecule, System.Int32 i)
        {
            return CallMethod<MolBond>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, i);
        }

        protected override System.Int32 getComponentCount(Molecule molecule)
        {
            return CallMethod<System.Int32>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }
    }
}
