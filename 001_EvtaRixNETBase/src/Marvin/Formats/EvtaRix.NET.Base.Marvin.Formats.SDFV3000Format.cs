namespace EvtaRix.NET.Base.Marvin.Formats
{
    /// <summary>
    /// Keeps the SDF extension, so it shares an extension with other SDF entries while being keyed
    /// by its own short name.
    /// </summary>
    public class SDFV3000Format : SDFFormat
    {
        public override string ShortName
        {
            get { return "sdf:V3"; }
        }
    }
}
