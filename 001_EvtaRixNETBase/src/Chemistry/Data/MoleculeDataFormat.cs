namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// Whether a molecule format is held as text or as bytes.
    /// </summary>
    public enum MoleculeDataFormat
    {
        [MoleculeDataType(typeof(StringMoleculeData))]
        [MoleculeValueType(typeof(string))]
        String,

        [MoleculeDataType(typeof(BinaryMoleculeData))]
        [MoleculeValueType(typeof(byte[]))]
        Binary
    }
}
