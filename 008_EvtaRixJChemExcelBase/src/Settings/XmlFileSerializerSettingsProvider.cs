/*
 * Converts between XML text and settings for an XML-file settings provider, using the shared
 * Serializer in both directions; the file provider and exception handler are only handed to the
 * base.
 */
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.JChemExcel.Base.Settings
{
    public class XmlFileSerializerSettingsProvider : AbstractXmlFileSettingsProvider
    {
        public XmlFileSerializerSettingsProvider
            (IFileSystemProvider fileProvider, IJChemExcelExceptionHandler exceptionHandler)
            : base(fileProvider, exceptionHandler)
        {

        }

        public override void SetSettingsFromXml(string xml)
        {
            // Replaces the inherited settings field with a freshly deserialized concrete
            // JChemExcelSettings object.
            settings = Serializer.DeserializeFromXml<JChemExcelSettings>(xml);
        }

        /// <summary>
        /// The parameter hides the inherited settings field, so this serializes whatever is passed
        /// in, not the current settings.
        /// </summary>
        public override string CreateXmlFromSettings(IJChemExcelSettings settings)
        {
            return Serializer.SerializeToXml(settings);
        }
    }
}
