using System;

using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Defines a set of formats for use on a clipboard.
    /// </summary>
    [Serializable]
    [MoleculeRepresentationClipboardTransformer]
    [System.ComponentModel.DefaultValue(ClipboardFormat.MRV)]
    public enum ClipboardFormat : int
    {
        /// <summary>
        /// Specifies the MRV format.
        /// </summary>
        [ClipboardFormatDescription("MRV Clipboard Format", "JAVA_DATAFLAVOR:chemical/x-evtarix-marvinfile; class=java.io.InputStream")]
        MRV = 0,

        /// <summary>
        /// Specifies the SMILES format.
        /// </summary>
        [ClipboardFormatDescription("SMILES Clipboard Format", "JAVA_DATAFLAVOR:chemical/x-daylight-smiles; class=java.io.InputStream")]
        SMILES = 1,

        /// <summary>
        /// Specifies the MDLCT format.
        /// </summary>
        [ClipboardFormatDescription("MDLCT Clipboard Format", "MDLCT")]
        MDLCT = 2
    }
}
