/*
 * All methods are inherited; the public constructor sends only its own reflection descriptor.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AtropisomerChecker : AbstractStructureChecker
    {

        public AtropisomerChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal AtropisomerChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
