/*
 * Parameterless callbacks from a database import-by-key view: connection, database, table, key
 * columns on both sides, structure column and its format, header, import and cancel.
 */
namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseByKeyViewObserver
    {
        void ViewConnectionInfoProviderChanged();

        void ViewDatabaseChanged();

        void ViewTableChanged();

        void ViewTableKeyColumnChanged();

        void ViewWorksheetKeyColumnChanged();

        void ViewStructureColumnChanged();

        void ViewStructureColumnFormatNameChanged();

        void ViewCreateHeaderChanged();

        void ViewImportClicked();

        void ViewCancelClicked();
    }
}
