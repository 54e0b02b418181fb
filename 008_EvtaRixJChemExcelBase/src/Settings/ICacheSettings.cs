/*
 * Cache settings with a single flag for caching molecules.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface ICacheSettings
    {           
        bool CacheMolecules { get; set; }       
    }
}
