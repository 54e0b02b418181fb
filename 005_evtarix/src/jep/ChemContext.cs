namespace evtarix.jep
{
    /// <summary>
    /// Java interface of the context a ChemJEP expression is evaluated in.
    /// </summary>
    public interface ChemContext
    {
    }
}
