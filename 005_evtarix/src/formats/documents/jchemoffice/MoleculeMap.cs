/*
 * Proxy with no methods of its own. Its constructors take molecule data and a Location, optionally
 * followed by an image rendering settings string and then a version string. Each public
 * constructor calls the base with ClassName, and the protected internal one wraps an existing Java
 * reference.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class MoleculeMap: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/MoleculeMap";
        public MoleculeMap(): base(ClassName){}
        protected internal MoleculeMap(JNIObjRef javaObject): base(javaObject){}
        public MoleculeMap(evtarix.formats.documents.jchemoffice.IMoleculeData moleculeData, evtarix.formats.documents.jchemoffice.Location location): base(ClassName){}
        public MoleculeMap(evtarix.formats.documents.jchemoffice.IMoleculeData moleculeData, evtarix.formats.documents.jchemoffice.Location location, string imageRenderingSettings): base(ClassName){}
        public MoleculeMap(evtarix.formats.documents.jchemoffice.IMoleculeData moleculeData, evtarix.formats.documents.jchemoffice.Location location, string imageRenderingSettings, string version): base(ClassName){}
    }
}
