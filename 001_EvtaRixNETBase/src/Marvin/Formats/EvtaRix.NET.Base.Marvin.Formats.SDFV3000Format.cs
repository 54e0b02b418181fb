namespace EvtaRix.NET.Base.Marvin.Formats
{
    /// <summary>
    /// Overrides only the short name, which the inherited extension follows.
    /// </summary>
    public class SDFV3000Format : SDFFormat
    {
        public override string ShortName
        {
            get { return "sdf:V3"; }
        }
    }
}
