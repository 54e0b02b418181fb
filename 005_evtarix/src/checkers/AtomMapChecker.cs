/*
 * A checker with constructors only; every call it answers goes through the inherited bridge
 * wrappers.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AtomMapChecker : AbstractStructureChecker
    {
        public AtomMapChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal AtomMapChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
