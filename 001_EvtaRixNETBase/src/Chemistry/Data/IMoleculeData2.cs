namespace EvtaRix.NET.Base.Chemistry.Data
{
    using EvtaRix.NET.Base.Chemistry.Format;

    /// <summary>
    /// A typed molecule value with its MoleculeFormat.
    /// </summary>
    public interface IMoleculeData2<T>
    {
        T Value { get; }
        MoleculeFormat Format { get; }
        IMoleculeData2<T> Clone();
    }
}
