namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// The search options of a chemical database, as JChemDatabaseSearchOptions holds them.
    /// </summary>
    public interface IChemDatabaseSearchOptions : IJChemSearchOptions
    {
        string Version { get; set; }
        int? MaxHitCount { get; set; }
        int? MaxTime { get; set; }
        JChemAbsoluteStereoMatchingModes AbsoluteStereo { get; set; }
        string ChemicalTermsFilter { get; set; }
    }
}
