/*
 * All methods are inherited; the public constructor passes only its own reflection descriptor to
 * the base.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class MissingRGroupChecker : AbstractStructureChecker
    {

        public MissingRGroupChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal MissingRGroupChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
