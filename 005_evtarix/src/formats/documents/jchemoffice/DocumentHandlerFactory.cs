/*
 * A proxy with no methods; the public constructor binds to ClassName and the other one wraps an
 * existing Java reference.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.io;
using java.JNI;
using java.util;


namespace evtarix.formats.documents.jchemoffice
{
    public class DocumentHandlerFactory: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/DocumentHandlerFactory";
        public DocumentHandlerFactory(): base(ClassName){}
        protected internal DocumentHandlerFactory(JNIObjRef javaObject): base(javaObject){}
    }
}
