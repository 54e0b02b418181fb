/*
 * All members are inherited; the public constructor sends its own descriptor and no other
 * arguments.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class BondTopologyChecker : AbstractStructureChecker
    {

        public BondTopologyChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal BondTopologyChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
