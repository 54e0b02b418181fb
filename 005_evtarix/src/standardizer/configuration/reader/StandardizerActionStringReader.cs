/*
 * Wraps a Java configuration reader that builds a StandardizerConfiguration from a configuration
 * string, optionally using a given StandardizerActionFactory. The string is handed over at
 * construction. getConfiguration returns the result, and setPath passes a further path string to
 * the Java reader.
 */
namespace evtarix.standardizer.configuration.reader
{
    using System;
    using System.Reflection;
    using evtarix.standardizer.configuration;
    using java.io;
    using java.JNI;
    using java.lang;
    
    public class StandardizerActionStringReader : java.lang.Object, evtarix.standardizer.configuration.reader.StandardizerConfigurationReader
    {

        protected StandardizerActionStringReader() :
                base()
        {
        }

        protected internal StandardizerActionStringReader(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public StandardizerActionStringReader(string configString) :
                base(MethodBase.GetCurrentMethod(), configString)
        {
        }

        /// <summary>
        /// Same as the one-argument form, plus a factory passed to the Java reader.
        /// </summary>
        public StandardizerActionStringReader(string configString, evtarix.standardizer.StandardizerActionFactory factory) :
                base(MethodBase.GetCurrentMethod(), configString, factory)
        {
        }

        public virtual evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration()
        {
            return CallMethod<evtarix.standardizer.configuration.StandardizerConfiguration>(MethodBase.GetCurrentMethod());
        }

        public virtual void setPath(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }
    }
}
