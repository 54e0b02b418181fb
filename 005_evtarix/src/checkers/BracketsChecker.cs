/*
 * Constructors only, so every call goes through the inherited bridge methods.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class BracketsChecker : AbstractStructureChecker
    {
        public BracketsChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal BracketsChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
