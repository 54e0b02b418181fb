/*
 * All behaviour is inherited; the public constructor passes just its own reflection descriptor to
 * the base.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class CircularRGroupReferenceChecker : AbstractStructureChecker
    {
        public CircularRGroupReferenceChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal CircularRGroupReferenceChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
