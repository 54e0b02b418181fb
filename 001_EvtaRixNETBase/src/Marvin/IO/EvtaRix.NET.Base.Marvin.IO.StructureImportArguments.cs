/*
 * Pairs a file name with raw byte content for an import; both stay null until the caller sets
 * them.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.IO
{
    public class StructureImportArguments
    {
        public string FileName
        {
            get;
            set;
        }

        public byte[] Content
        {
            get;
            set;
        }
    }
}
