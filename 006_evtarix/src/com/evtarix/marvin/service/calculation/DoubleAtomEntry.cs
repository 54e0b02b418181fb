/*
 * Pairs an atom id with a Double value on one Java-backed object, reusing AtomId's id accessors.
 */
using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation
{
    public class DoubleAtomEntry: AtomId
    {
        /// <summary>
        /// Passes this constructor's handle with both arguments to AtomId's forwarding constructor,
        /// not AtomId(String).
        /// </summary>
        public DoubleAtomEntry(String atomId, Double value): base(System.Reflection.MethodBase.GetCurrentMethod(), atomId, value)
        {}
    
        protected internal DoubleAtomEntry(JNIObjRef objRef) : base(objRef)
        {}
        
        public void setValue(Double value)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), value);
        }
    
        public Double getValue()
        {
            return CallMethod<Double>(System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
