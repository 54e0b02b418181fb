/*
 * SMARTS variant of SMILESFormat under the key smiles:s. The inherited Extension reads the virtual
 * ShortName, so the extension is smiles:s as well.
 */
namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class SMARTSFormat : SMILESFormat
    {
        public static string GetShortName()
        {
            return "smiles:s";
        }

        public override string ShortName
        {
            get { return GetShortName(); }
        }

        public override string LongName
        {
            get { return "SMARTS"; }
        }

        public override string Description
        {
            get { return "SMARTS"; }
        }
    }
}
