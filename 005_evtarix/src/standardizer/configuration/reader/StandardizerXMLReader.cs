/*
 * Counterpart of the string reader that takes its configuration from a Java InputStream, with or
 * without a StandardizerActionFactory. Both readers implement StandardizerConfigurationReader, so
 * either can be given to BasicStandardizerRunner or to its setConfigurationReader.
 */
namespace evtarix.standardizer.configuration.reader
{
    using System;
    using System.Reflection;
    using evtarix.standardizer.configuration;
    using java.io;
    using java.JNI;
    using java.lang;
    
    public class StandardizerXMLReader : java.lang.Object, evtarix.standardizer.configuration.reader.StandardizerConfigurationReader
    {

        protected StandardizerXMLReader() :
                base()
        {
        }

        protected internal StandardizerXMLReader(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public StandardizerXMLReader(java.io.InputStream inputStream) :
                base(MethodBase.GetCurrentMethod(), inputStream)
        {
        }

        public StandardizerXMLReader(java.io.InputStream inputStream, evtarix.standardizer.StandardizerActionFactory factory) :
                base(MethodBase.GetCurrentMethod(), inputStream, factory)
        {
        }

        public virtual evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration()
        {
            // Nothing is read in C#; the Java reader works from the stream supplied at
            // construction.
            return CallMethod<evtarix.standardizer.configuration.StandardizerConfiguration>(MethodBase.GetCurrentMethod());
        }

        public virtual void setPath(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }
    }
}
