namespace evtarix.core.calculations.valencecheck
{
    /// <summary>
    /// Java interface of a molecule whose valence can be checked.
    /// </summary>
    public interface MoleculeWithValence
    {
    }
}
