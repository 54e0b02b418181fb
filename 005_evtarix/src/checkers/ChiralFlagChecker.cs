/*
 * Declares only constructors; all behaviour is the inherited bridge wrappers.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class ChiralFlagChecker : AbstractStructureChecker
    {

        public ChiralFlagChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal ChiralFlagChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
