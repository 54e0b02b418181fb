namespace evtarix.jchem.@base.storage.cache
{
    /// <summary>
    /// Mirror of the Java CacheUpdaterType enum; StructureTableOptions passes a member's name as the
    /// Java constant name. No caller names a constant, so none is listed.
    /// </summary>
    public enum CacheUpdaterType
    {
    }
}
