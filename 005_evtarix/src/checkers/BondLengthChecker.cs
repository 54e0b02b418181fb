/*
 * Declares only constructors; behaviour is inherited from AbstractStructureChecker.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class BondLengthChecker : AbstractStructureChecker
    {

        public BondLengthChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal BondLengthChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
