/*
 * Extended SMILES under the key cxsmiles. The inherited Extension follows the overridden
 * ShortName, so it is cxsmiles too, while LongName stays SMILES.
 */
namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class CXSMILESFormat : SMILESFormat
    {
        public static string GetShortName()
        {
            return "cxsmiles";
        }

        public override string ShortName
        {
            get { return GetShortName(); }
        }

        public override string Description
        {
            get { return "EvtaRix Extended SMILES"; }
        }
    }
}
