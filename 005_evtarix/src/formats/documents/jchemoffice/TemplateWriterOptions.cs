/*
 * Options proxy with no methods; the public constructor hands _className to GenericOptions(string)
 * so it binds this Java class, and the other constructor wraps an existing reference.
 */
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class TemplateWriterOptions: evtarix.formats.documents.jchemoffice.GenericOptions, ITemplateWriterOptions, IGenericOptions
    {
        private new const string _className = "evtarix/formats/documents/jchemoffice/TemplateWriterOptions";
        public TemplateWriterOptions(): base(_className){}
        protected internal TemplateWriterOptions(JNIObjRef javaObject): base(javaObject){}
    }
}
