namespace EvtaRix.NET.Base.Chemistry
{
    /// <summary>
    /// A molecule of the chemistry toolkit; the toolkit's molecule class implements it.
    /// </summary>
    public interface IMolecule
    {
    }
}
