/*
 * Declares a key-to-string store that can add molecule strings, check whether a key is present and
 * look a string up.
 */
namespace EvtaRix.JChemExcel.Base.Cache
{
    public interface IMoleculeStringCache
    {
        void AddMoleculeString(string key, string moleculeString);

        bool ContainsMoleculeString(string key);

        string GetMoleculeString(string key);
    }
}
