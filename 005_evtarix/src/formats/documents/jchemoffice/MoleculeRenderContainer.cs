/*
 * A proxy with no methods and no public constructor, so only this assembly or a subclass can
 * create one, either bound to ClassName or wrapping a given Java reference.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class MoleculeRenderContainer: java.lang.Object
    {
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/MoleculeRenderContainer";
        protected internal MoleculeRenderContainer(): base(ClassName){}
        protected internal MoleculeRenderContainer(JNIObjRef javaObject): base(javaObject){}
    }
}
