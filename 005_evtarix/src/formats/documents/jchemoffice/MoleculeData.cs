/*
 * Proxy whose public constructors accept a molecule string, optionally with a format and an id, or
 * a Molecule object, optionally with an id. Each of them calls the base with ClassName, and the
 * JNIObjRef constructor wraps an existing Java object.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class MoleculeData: java.lang.Object, IMoleculeData
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/MoleculeData";
        protected internal MoleculeData(): base(ClassName){}
        protected internal MoleculeData(JNIObjRef javaObject): base(javaObject){}
        public MoleculeData(string molecule): base(ClassName){}
        public MoleculeData(string molecule, string format): base(ClassName){}
        public MoleculeData(string molecule, string format, string id): base(ClassName){}
        public MoleculeData(evtarix.struc.Molecule molecule, string id): base(ClassName){}
        public MoleculeData(evtarix.struc.Molecule molecule): base(ClassName){}
    }
}
