namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// Molecule data held as bytes or as text, with the format it is in.
    /// </summary>
    public interface IMoleculeData<TFormat>
    {
        byte[] BinaryData { get; set; }
        string StringData { get; set; }
        TFormat Format { get; set; }
        IMoleculeData<TFormat> Clone();
    }
}
