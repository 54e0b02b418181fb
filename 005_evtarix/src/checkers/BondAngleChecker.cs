/*
 * Constructors only; the inherited AbstractStructureChecker wrappers supply all behaviour.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class BondAngleChecker : AbstractStructureChecker
    {

        public BondAngleChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal BondAngleChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
