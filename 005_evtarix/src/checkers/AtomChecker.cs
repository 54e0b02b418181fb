/*
 * Specializes ComponentChecker to atoms: E is MolAtom, and every hook (count, fetch by index,
 * per-atom check and result creation) forwards the molecule and its other arguments to the Java
 * object. AliasChecker, IsotopeChecker and MissingAtomMapChecker override these again with their
 * own descriptors, while AtomValueChecker relies on them wholly and ExplicitLonePairChecker in
 * part.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public abstract class AtomChecker : ComponentChecker<MolAtom>
    {
        /// <summary>
        /// Uses AtomChecker's own constructor as the descriptor, so the declaring type handed on is
        /// AtomChecker.
        /// </summary>
        protected AtomChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected AtomChecker(JNIObjRef javaObject) : base(javaObject) { }

        protected AtomChecker(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected AtomChecker(System.Reflection.MethodBase methodBase, nint javaObject) : base(methodBase, javaObject) { }

        protected AtomChecker(System.Reflection.MethodBase methodBase, System.Type interfaceType, nint javaObject) : base(methodBase, interfaceType, javaObject) { }

        protected AtomChecker(System.Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        protected AtomChecker(System.Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected AtomChecker(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected AtomChecker(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// The descriptor is again this constructor's, so the class name is looked up from
        /// AtomChecker rather than from the subclass; AliasChecker instead passes its own
        /// descriptor to the overload below.
        /// </summary>
        protected AtomChecker(StructureCheckerErrorType errorType) : base(System.Reflection.MethodBase.GetCurrentMethod(), errorType) { }

        protected AtomChecker(System.Reflection.MethodBase methodBase, StructureCheckerErrorType errorType) : base(methodBase, errorType) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolAtom component)
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
        }

        /// <summary>
        /// CLSCompliant(false) marks these members as outside the Common Language Specification for
        /// other .NET languages.
        /// </summary>
        [System.CLSCompliant(false)]
        protected override StructureCheckerResult createResult(Molecule molecule, List<MolAtom> atoms)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, atoms);
        }

        [System.CLSCompliant(false)]
        protected override MolAtom getComponent(Molecule molecule, System.Int32 i)
        {
            return CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, i);
        }

        [System.CLSCompliant(false)]
        protected override System.Int32 getComponentCount(Molecule molecule)
        {
            return CallMethod<System.Int32>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }
    }
}
