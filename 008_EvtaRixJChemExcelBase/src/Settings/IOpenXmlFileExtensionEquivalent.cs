using EvtaRix.JChemExcel.Base.Services;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Marks if the given file extension is equivalent with another file's extension for opening.
    /// </summary>
    public interface IOpenXmlFileExtensionEquivalent
    {
        /// <summary>
        /// Links this extension to its Open XML counterpart.
        /// </summary>
        ExcelFileExtensions.OpenXmlFileExtension OpenXmlFileExtension { get; }
    }
}
