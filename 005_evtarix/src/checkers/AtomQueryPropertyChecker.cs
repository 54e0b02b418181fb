/*
 * Declares only constructors, so all behaviour comes from the inherited AbstractStructureChecker
 * methods.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AtomQueryPropertyChecker : AbstractStructureChecker
    {
        public AtomQueryPropertyChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal AtomQueryPropertyChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
