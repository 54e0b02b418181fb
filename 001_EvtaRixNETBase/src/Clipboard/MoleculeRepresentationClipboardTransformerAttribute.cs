/*
 * Marks ClipboardFormat representation transformers, giving the base transformer attribute the
 * fixed category "Clipboard Formats".
 */
using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Describes the <see cref="ClipboardFormat"/> representation transformers.
    /// </summary>
    [System.Serializable]
    public sealed class MoleculeRepresentationClipboardTransformerAttribute : MoleculeRepresentationTransformerAttribute
    {
        public MoleculeRepresentationClipboardTransformerAttribute() : base("Clipboard Formats")
        {
        }
    }
}
