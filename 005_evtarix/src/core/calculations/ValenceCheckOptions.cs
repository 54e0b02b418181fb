/*
 * A serializable proxy with two boolean getters, each forwarded to the Java object with an empty
 * argument array; the protected parameterless constructor runs the base constructor implicitly and
 * binds nothing itself.
 */
using System;
using evtarix.core.calculations;
using java.JNI;
using java.io;
using java.lang;

namespace evtarix.core.calculations
{
    public class ValenceCheckOptions: java.lang.Object, java.io.Serializable
    {
        protected ValenceCheckOptions(){}
        protected internal ValenceCheckOptions(JNIObjRef javaObject): base(javaObject){}
        public virtual bool isLocalAromatic(){
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public virtual bool isTraditionalNitrogensAllowed(){
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
    }
}
