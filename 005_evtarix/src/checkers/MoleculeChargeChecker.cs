/*
 * Declares only constructors, so every call goes through the inherited AbstractStructureChecker
 * wrappers.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class MoleculeChargeChecker : AbstractStructureChecker
    {

        public MoleculeChargeChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }        
        
        protected internal MoleculeChargeChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
