/*
 * Declares only constructors; behaviour is inherited from AbstractStructureChecker.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class EmptyStructureChecker : AbstractStructureChecker
    {
        public EmptyStructureChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal EmptyStructureChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
