/*
 * Same shape as PropertyColoring: no methods, and two protected internal constructors that bind to
 * ClassName or wrap a given Java reference.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class PropertyTablePosition: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/PropertyTablePosition";
        protected internal PropertyTablePosition(): base(ClassName){}
        protected internal PropertyTablePosition(JNIObjRef javaObject): base(javaObject){}
    }
}
