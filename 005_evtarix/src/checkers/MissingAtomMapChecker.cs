/*
 * Atom checker set up with the MISSING_ATOM_MAP error type; all four component hooks forward the
 * molecule and their other arguments to the Java object.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public class MissingAtomMapChecker : AtomChecker
    {
        /// <summary>
        /// Goes through AtomChecker(MethodBase, errorType), so the Java class is resolved from
        /// MissingAtomMapChecker and ErrorType is also set locally to MISSING_ATOM_MAP.
        /// </summary>
        public MissingAtomMapChecker() : base(System.Reflection.MethodBase.GetCurrentMethod(), StructureCheckerErrorType.MISSING_ATOM_MAP) { }

        protected internal MissingAtomMapChecker(JNIObjRef javaObject) : base(javaObject) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolAtom component)
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
        }

        protected override StructureCheckerResult createResult(Molecule molecule, List<MolAtom> componentList)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, componentList);
        }

        protected override MolAtom getComponent(Molecule molecule, System.Int32 i)
        {
            return CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, i);
        }

        protected override System.Int32 getComponentCount(Molecule molecule)
        {
            return CallMethod<System.Int32>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }
    }
}
