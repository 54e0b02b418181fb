/*
 * Atom checker with the ISOTOPE error type; it forwards all four component hooks to the Java
 * object, each sending IsotopeChecker's own method descriptor.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public class IsotopeChecker : AtomChecker
    {
        /// <summary>
        /// Chains to the private overload with this constructor's descriptor, so the class resolved
        /// is IsotopeChecker; the path then runs through AtomChecker and ComponentChecker to
        /// AbstractStructureChecker(MethodBase, errorType).
        /// </summary>
        public IsotopeChecker() : this(System.Reflection.MethodBase.GetCurrentMethod(), StructureCheckerErrorType.ISOTOPE) { }

        private IsotopeChecker(System.Reflection.MethodBase methodBase) : base(methodBase) { }

        private IsotopeChecker(System.Reflection.MethodBase methodBase, StructureCheckerErrorType errorType) : base(methodBase, errorType) { }


        protected internal IsotopeChecker(JNIObjRef javaObject) : base(javaObject) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolAtom atom)
        {
            // bool and int here are the same types as the System.Boolean and System.Int32 used by
            // the other checkers.
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, atom);
        }

        protected override StructureCheckerResult createResult(Molecule molecule, List<MolAtom> componentList)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, componentList);
        }

        protected override MolAtom getComponent(Molecule molecule, int i)
        {
            return CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, i);
        }

        protected override int getComponentCount(Molecule molecule)
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }
    }
}
