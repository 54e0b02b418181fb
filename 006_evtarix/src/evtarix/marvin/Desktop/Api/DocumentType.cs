namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a chemical document type.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Explicit numeric values; no string converter is applied, so the enum is serialized by
        /// number unless configured elsewhere.
        /// </summary>
        CXON = 0,

        MRV = 1,

        MolV2 = 2,

        Mol = 3,

        SMILES = 4,

        SMARTS = 5,

        InChI = 6,

        InChIKey = 7,

        CDX = 8,

        SKC = 9
    }
}
