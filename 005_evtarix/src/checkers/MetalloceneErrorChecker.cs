/*
 * Constructors only; the inherited bridge wrappers supply all behaviour.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class MetalloceneErrorChecker : AbstractStructureChecker
    {
        public MetalloceneErrorChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal MetalloceneErrorChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
