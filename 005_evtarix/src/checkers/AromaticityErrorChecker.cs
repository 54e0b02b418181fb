/*
 * All methods are inherited; the public constructor passes its own reflection descriptor and no
 * further arguments to the base.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AromaticityErrorChecker : AbstractStructureChecker
    {
        public AromaticityErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal AromaticityErrorChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
