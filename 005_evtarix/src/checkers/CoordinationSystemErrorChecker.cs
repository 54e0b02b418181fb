/*
 * Declares only constructors, so the inherited AbstractStructureChecker wrappers supply everything
 * it does.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class CoordinationSystemErrorChecker : AbstractStructureChecker
    {

        public CoordinationSystemErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal CoordinationSystemErrorChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
