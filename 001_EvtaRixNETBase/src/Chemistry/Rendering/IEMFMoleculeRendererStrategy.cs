namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// A strategy that renders metafile images.
    /// </summary>
    public interface IEMFMoleculeRendererStrategy : IMoleculeRendererStrategy
    {
    }
}
