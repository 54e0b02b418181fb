namespace EvtaRix.NET.Base.Chemistry
{
    /// <summary>
    /// The chemistry services of the application; the program that loads the library hands them in.
    /// </summary>
    public interface IChemistryServices
    {
    }
}
