/*
 * Base proxy for option types. The string constructor lets subclasses such as ReportSettings and
 * TemplateWriterOptions bind their own Java class name instead of ClassName.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class GenericOptions: java.lang.Object, IGenericOptions
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/GenericOptions";
        protected internal GenericOptions(): base(ClassName){}
        protected internal GenericOptions(string javaClassName): base(javaClassName){}
        protected internal GenericOptions(JNIObjRef javaObject): base(javaObject){}
    }
}
