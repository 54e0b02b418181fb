/*
 * A method-free proxy that only this assembly or a subclass can construct, either bound to
 * ClassName or wrapping an existing Java reference.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class PropertyColoring: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/PropertyColoring";
        protected internal PropertyColoring(): base(ClassName){}
        protected internal PropertyColoring(JNIObjRef javaObject): base(javaObject){}
    }
}
