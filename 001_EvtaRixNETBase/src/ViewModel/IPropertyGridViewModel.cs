namespace EvtaRix.NET.Base.ViewModel
{
    /// <summary>
    /// The object a property grid view shows.
    /// </summary>
    public interface IPropertyGridViewModel
    {
    }
}
