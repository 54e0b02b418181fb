/*
 * Bond checker whose count, fetch, test and result steps all come from BondChecker's forwarders.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class CrossedDoubleBondChecker : BondChecker
    {
        public CrossedDoubleBondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal CrossedDoubleBondChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
