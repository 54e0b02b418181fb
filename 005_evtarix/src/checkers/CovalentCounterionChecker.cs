/*
 * Constructors only; all behaviour comes from the inherited bridge methods.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class CovalentCounterionChecker : AbstractStructureChecker
    {
        public CovalentCounterionChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal CovalentCounterionChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
