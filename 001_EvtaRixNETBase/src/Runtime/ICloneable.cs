namespace EvtaRix.NET.Base.Runtime
{
    /// <summary>
    /// A typed copy.
    /// </summary>
    public interface ICloneable<T>
    {
        T Clone();
    }
}
