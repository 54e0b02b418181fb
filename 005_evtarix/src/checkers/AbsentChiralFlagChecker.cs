/*
 * Declares only constructors, so all behaviour of this checker comes from the inherited
 * AbstractStructureChecker bridge methods.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AbsentChiralFlagChecker : AbstractStructureChecker
    {
        public AbsentChiralFlagChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal AbsentChiralFlagChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
