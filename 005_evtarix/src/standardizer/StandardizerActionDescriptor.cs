/*
 * Wraps a Java action descriptor that has no members of its own. It can be created empty or can
 * adopt an existing Java reference.
 */
namespace evtarix.standardizer
{
    using java.beans;
    using java.JNI;
    using java.lang;
    using java.util;
    
    public class StandardizerActionDescriptor : java.lang.Object
    {

        public StandardizerActionDescriptor() :
                base()
        {
        }

        protected internal StandardizerActionDescriptor(JNIObjRef javaObject) :
                base(javaObject)
        {
        }
    }
}
