namespace EvtaRix.NET.Base.RGroupDecomposition
{
    /// <summary>
    /// How attachment points are marked on the ligands; each value carries the toolkit's
    /// attachment code.
    /// </summary>
    public enum AttachmentSymbol
    {
        [AttachmentSymbol(0)]
        None,
        [AttachmentSymbol(1)]
        Point,
        [AttachmentSymbol(2)]
        Map,
        [AttachmentSymbol(3)]
        Label,
        [AttachmentSymbol(4)]
        AnyAtom,
        [AttachmentSymbol(5)]
        RLabel
    }
}
