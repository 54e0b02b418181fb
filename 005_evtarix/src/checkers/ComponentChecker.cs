/*
 * Generic base for checkers that look at a molecule one component at a time; E is the component
 * type, MolAtom in AtomChecker and MolBond in BondChecker. Four abstract hooks describe the work:
 * how many components a molecule has, fetching one by index, testing one, and building a
 * StructureCheckerResult from a list of them. check1 takes the whole molecule to the Java object,
 * and initialize is an empty extension point.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public abstract class ComponentChecker<E> : AbstractStructureChecker
    {
        /// <summary>
        /// Parameterless; does no bridge setup and leaves ErrorType at its default.
        /// </summary>
        protected ComponentChecker() { }

        protected ComponentChecker(JNIObjRef javaObject) : base(javaObject) { }

        protected ComponentChecker(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected ComponentChecker(System.Reflection.MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }

        protected ComponentChecker(System.Reflection.MethodBase methodBase, System.Type interfaceType, nint javaObject) : base(methodBase, interfaceType, javaObject) { }

        protected ComponentChecker(System.Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        protected ComponentChecker(System.Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected ComponentChecker(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected ComponentChecker(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        protected ComponentChecker(StructureCheckerErrorType errorType) : base(System.Reflection.MethodBase.GetCurrentMethod(), errorType) { }

        protected ComponentChecker(System.Reflection.MethodBase methodBase, StructureCheckerErrorType errorType) : base(methodBase, errorType) { }


        //AUTO-GENERATED MODELED METHODS

        protected abstract bool check(Molecule molecule, E component);

        protected abstract StructureCheckerResult createResult(Molecule molecule, List<E> componentList);

        protected abstract E getComponent(Molecule molecule, System.Int32 i);

        protected abstract System.Int32 getComponentCount(Molecule molecule);

        /// <summary>
        /// CLSCompliant(false) marks check1 as outside the Common Language Specification.
        /// </summary>
        [System.CLSCompliant(false)]
        protected virtual StructureCheckerResult check1(Molecule molecule)
        {
            return CallMethod<StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }

        /// <summary>
        /// Empty by default, so overriding it is optional and calling the base version does
        /// nothing.
        /// </summary>
        protected virtual void initialize()
        {
        }
    }
}
