namespace EvtaRix.NET.Base.RGroupDecomposition
{
    /// <summary>
    /// What an undefined R-atom may match; each value carries the toolkit's search constant.
    /// </summary>
    public enum UndefinedRGroupMatchingBehavior
    {
        [UndefinedRGroupMatchingBehavior(0)]
        All,
        [UndefinedRGroupMatchingBehavior(1)]
        UndefinedR,
        [UndefinedRGroupMatchingBehavior(2)]
        Group,
        [UndefinedRGroupMatchingBehavior(3)]
        GroupH,
        [UndefinedRGroupMatchingBehavior(4)]
        GroupHEmpty
    }
}
