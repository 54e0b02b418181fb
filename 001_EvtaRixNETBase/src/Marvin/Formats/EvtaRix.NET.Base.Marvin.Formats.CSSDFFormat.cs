/*
 * An SDF variant registered under the key cssdf, with its own long name and description; every
 * other member comes from SDFFormat.
 */
namespace EvtaRix.NET.Base.Marvin.Formats
{
    internal class CSSDFFormat : SDFFormat
    {
        public override string ShortName
        {
            get { return "cssdf"; }
        }

        public override string LongName
        {
            get { return "CSSDF"; }
        }

        public override string Description
        {
            get { return "MDL Compressed SD File"; }
        }
    }
}
