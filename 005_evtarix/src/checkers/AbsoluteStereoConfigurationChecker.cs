/*
 * Adds two constructors to AbstractStructureChecker: one builds from this class's own constructor
 * descriptor, the other wraps an existing JNIObjRef.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class AbsoluteStereoConfigurationChecker : AbstractStructureChecker
    {

        public AbsoluteStereoConfigurationChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal AbsoluteStereoConfigurationChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
