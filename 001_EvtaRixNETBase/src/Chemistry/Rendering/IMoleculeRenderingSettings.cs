namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// Settings for rendering molecules.
    /// </summary>
    public interface IMoleculeRenderingSettings
    {
    }
}
