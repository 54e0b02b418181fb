/*
 * Checks atoms with the ALIAS error type; counting, fetching by index, the per-atom test and
 * building the result are all delegated to the Java object.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public class AliasChecker : AtomChecker
    {
        /// <summary>
        /// The chain runs through AtomChecker and ComponentChecker to
        /// AbstractStructureChecker(MethodBase, errorType), which creates the Java object for
        /// AliasChecker with ALIAS.
        /// </summary>
        public AliasChecker() : base(System.Reflection.MethodBase.GetCurrentMethod(), StructureCheckerErrorType.ALIAS) { }

        protected internal AliasChecker(JNIObjRef javaObject) : base(javaObject) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolAtom component)
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
        }

        protected override StructureCheckerResult createResult(Molecule molecule, List<MolAtom> componentList)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, componentList);
        }

        /// <summary>
        /// Each override repeats AtomChecker's forwarding but sends AliasChecker's own method
        /// descriptor.
        /// </summary>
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
