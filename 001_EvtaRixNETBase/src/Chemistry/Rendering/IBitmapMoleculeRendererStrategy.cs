namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// A strategy that renders raster images.
    /// </summary>
    public interface IBitmapMoleculeRendererStrategy : IMoleculeRendererStrategy
    {
    }
}
