/*
 * Form close callbacks: FormClosing returns a bool to the form, FormClosed returns nothing.
 */
namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseViewFormObserver
    {
        void FormClosed();
        bool FormClosing();
    }
}
