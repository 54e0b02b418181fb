/*
 * All members are inherited; the public constructor passes only its own reflection descriptor to
 * the base.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class DoubleBondStereoErrorChecker : AbstractStructureChecker
    {

        public DoubleBondStereoErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal DoubleBondStereoErrorChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
