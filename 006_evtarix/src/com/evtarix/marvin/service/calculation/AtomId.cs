/*
 * Abstract Java-backed base holding a string atom id; accessors forward calls with their own
 * reflection handle.
 */
using java.JNI;
using java.lang;
using System.Reflection;
namespace com.evtarix.marvin.service.calculation
{
    public abstract class AtomId : java.lang.Object
    {
        protected AtomId(String atomId) : base(System.Reflection.MethodBase.GetCurrentMethod(), atomId)
        {}

        protected internal AtomId(JNIObjRef objRef) : base(objRef)
        {}

        /// <summary>
        /// Subclasses pass their own constructor handle and arguments here, so the Java object is
        /// built with the subclass signature.
        /// </summary>
        protected AtomId(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {}

        public void setAtomId(String atomId)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atomId);
        }

        public String getAtomId()
        {
            return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
