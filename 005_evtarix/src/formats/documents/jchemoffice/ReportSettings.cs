/*
 * Report options proxy layered on GenericOptions. Every public constructor passes _className to
 * the GenericOptions(string) constructor, so the bound Java class is this one and not
 * GenericOptions. The overloads take a Location, alone or with an image exporter or a settings
 * string, or take another ISettings.
 */
using evtarix.formats.documents.jchemoffice;
using evtarix.marvin.io.image;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats.documents.jchemoffice
{
    public class ReportSettings: evtarix.formats.documents.jchemoffice.GenericOptions, ISettings
    {
        private new const string _className = "evtarix/formats/documents/jchemoffice/ReportSettings";
        public ReportSettings(): base(_className){}
        /// <summary>
        /// Goes to GenericOptions(JNIObjRef), which does not receive _className.
        /// </summary>
        protected internal ReportSettings(JNIObjRef javaObject): base(javaObject){}
        public ReportSettings(evtarix.formats.documents.jchemoffice.Location location): base(_className){}
        public ReportSettings(evtarix.formats.documents.jchemoffice.Location location, evtarix.marvin.io.image.ImageExporter imageWriter): base(_className){}
        public ReportSettings(evtarix.formats.documents.jchemoffice.Location location, string settings): base(_className){}
        public ReportSettings(evtarix.formats.documents.jchemoffice.ISettings settings): base(_className){}
        public ReportSettings(evtarix.formats.documents.jchemoffice.Location location, evtarix.formats.documents.jchemoffice.ISettings settings): base(_className){}
    }
}
