namespace evtarix.jchem.db
{
    /// <summary>
    /// Java interface of a database import or export.
    /// </summary>
    public interface Transfer
    {
    }
}
