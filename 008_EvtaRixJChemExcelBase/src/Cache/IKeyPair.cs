/*
 * Declares an object that exposes a single read-only string key.
 */
namespace EvtaRix.JChemExcel.Base.Cache
{
    public interface IKeyPair
    {
        string Key
        {
            get;
        }
    }
}
