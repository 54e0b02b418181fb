/*
 * A proxy with no methods. Every public constructor binds to ClassName through the base
 * constructor, and the JNIObjRef constructor wraps a Java reference that already exists.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class Location: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/Location";
        public Location(): base(ClassName){}
        protected internal Location(JNIObjRef javaObject): base(javaObject){}
        public Location(int x, int y, int pageNumber): base(ClassName){}
        public Location(string name): base(ClassName){}
        public Location(evtarix.formats.documents.jchemoffice.Location location): base(ClassName){}
    }
}
