/*
 * Declares only constructors, so all behaviour comes from the inherited AbstractStructureChecker
 * methods.
 */
using java.JNI;

namespace evtarix.checkers
{
    public class IncorrectTetrahedralStereoChecker : AbstractStructureChecker
    {

        public IncorrectTetrahedralStereoChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        
        protected internal IncorrectTetrahedralStereoChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
