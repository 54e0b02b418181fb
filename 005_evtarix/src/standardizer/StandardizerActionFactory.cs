/*
 * Wraps a Java factory that lists the available standardizer actions, builds an action from an ID
 * and a parameter map, and writes its configuration to an output stream. The constructor taking
 * path and externalPath forwards both strings unchanged; the parameterless one passes only its own
 * MethodBase.
 */
namespace evtarix.standardizer
{
    using System;
    using System.Reflection;
    using evtarix.license;
    using java.io;
    using java.JNI;
    using java.lang;
    using java.util;
    
    public class StandardizerActionFactory : java.lang.Object
    {

        public StandardizerActionFactory() :
                base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal StandardizerActionFactory(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public StandardizerActionFactory(string path, string externalPath) :
                base(MethodBase.GetCurrentMethod(), path, externalPath)
        {
        }

        public virtual java.util.List<object> getAvailableStandardizerActions()
        {
            return CallMethod<java.util.List<object>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the interface type, so the caller does not see the concrete action class behind
        /// the ID.
        /// </summary>
        public virtual evtarix.standardizer.StandardizerAction getStandardizerAction(string standardizerActionId, java.util.Map<object, object> parameters)
        {
            return CallMethod<evtarix.standardizer.StandardizerAction>(MethodBase.GetCurrentMethod(), standardizerActionId, parameters);
        }

        public virtual void writeConfiguration(java.io.OutputStream outputstream)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), outputstream);
        }
    }
}
