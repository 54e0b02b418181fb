/*
 * Wraps one concrete standardizer action whose behaviour is all inherited from
 * AbstractStandardizerAction. Its map constructor passes its own MethodBase along with the
 * parameter map.
 */
namespace evtarix.standardizer.actions
{
	using System;
    using System.Reflection;
    using evtarix.struc;
    using java.util;
    using java.JNI;
    
    public class AromatizeAction : evtarix.standardizer.AbstractStandardizerAction {

        protected AromatizeAction() :
                base(MethodBase.GetCurrentMethod())
        {
        }
        
        protected internal AromatizeAction(java.JNI.JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public AromatizeAction(java.util.Map<java.lang.Object, java.lang.Object> map) :
                base(MethodBase.GetCurrentMethod(), map)
        {
        }
    }
}
