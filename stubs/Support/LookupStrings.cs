// Stand-in for the string-hiding runtime (Support.LookupStrings) that the shipped assemblies
// carried. It decodes nothing: each hidden string is replaced by its number ("#1514"), never by
// plain text. Linked into 009 (EvtaRix.JChemExcel.OpenXml) by its project file.
namespace Support
{
    internal static class LookupStrings
    {
        internal static string e3u2EZYMB(int id)
        {
            return "#" + id;
        }
    }
}
