/*
 * All methods are inherited; the public constructor sends just its own descriptor.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class ExplicitHydrogenChecker : AbstractStructureChecker
    {

        public ExplicitHydrogenChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal ExplicitHydrogenChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
