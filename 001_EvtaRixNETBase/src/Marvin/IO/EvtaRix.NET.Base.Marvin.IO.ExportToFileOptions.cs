/*
 * Carries a file name, an encoding held as a string, and the format to write; all three start null
 * and are set by the caller.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.IO
{
    public class ExportToFileOptions
    {
        public ExportToFileOptions()
        {
        }

        public string FileName
        {
            get;
            set;
        }

        public string Encoding
        {
            get;
            set;
        }

        public IMoleculeStringFormat MoleculeStringFormat
        {
            get;
            set;
        }
    }
}
