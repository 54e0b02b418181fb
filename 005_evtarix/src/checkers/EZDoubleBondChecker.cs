/*
 * Constructors only, so every call is answered by the inherited bridge wrappers.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class EZDoubleBondChecker : AbstractStructureChecker
    {

        public EZDoubleBondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal EZDoubleBondChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
