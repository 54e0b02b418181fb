namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// A view that shows a molecule; the caller of the library implements it.
    /// </summary>
    public interface IMoleculeView
    {
    }
}
