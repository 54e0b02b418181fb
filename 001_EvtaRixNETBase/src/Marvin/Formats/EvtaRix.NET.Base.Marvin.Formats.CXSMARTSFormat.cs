/*
 * Extended SMARTS under the key cssmarts-free key cxsmarts. SMILESFormat.Extension reads the
 * virtual ShortName, so the extension is also cxsmarts, while LongName stays SMILES.
 */
namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class CXSMARTSFormat : CXSMILESFormat
    {
        public static string GetShortName()
        {
            return "cxsmarts";
        }

        public override string ShortName
        {
            get { return GetShortName(); }
        }

        public override string Description
        {
            get { return "EvtaRix Extended SMARTS"; }
        }
    }
}
