namespace EvtaRix.NET.Base.RGroupDecomposition
{
    public interface IRGroupDecompositionOptions
    {
        bool BridgingRAllowed { get; set; }
        bool AllHits { get; set; }
        bool SkipSameStructureCheck { get; set; }
        bool IncludeHeader { get; set; }
        bool IncludeTarget { get; set; }
        bool IncludeScaffold { get; set; }
        UndefinedRGroupMatchingBehavior UndefinedRGroupMatchingBehavior { get; set; }
        AttachmentSymbol AttachmentSymbol { get; set; }
    }
}
