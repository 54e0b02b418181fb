/*
 * Constructors only, so every method it answers is inherited from AbstractStructureChecker.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class ChiralFlagErrorChecker : AbstractStructureChecker
    {

        public ChiralFlagErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal ChiralFlagErrorChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
