/*
 * Wraps another concrete standardizer action whose behaviour is all inherited. Unlike
 * AromatizeAction, its parameterless constructor calls the base with no MethodBase.
 */
namespace evtarix.standardizer.advancedactions
{
    using System;
    using System.Reflection;
    using java.JNI;
    
    public class TransformAction : evtarix.standardizer.AbstractStandardizerAction
    {

        protected TransformAction() :
                base()
        {
        }

        protected internal TransformAction(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public TransformAction(java.util.Map<java.lang.Object, java.lang.Object> parameters) :
                base(MethodBase.GetCurrentMethod(), parameters)
        {
        }
	}
}
