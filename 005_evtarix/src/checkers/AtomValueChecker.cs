/*
 * Atom checker with no overrides, so its count, fetch, test and result steps are AtomChecker's
 * bridged versions.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AtomValueChecker : AtomChecker
    {
        public AtomValueChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal AtomValueChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
