/*
 * Parameterless callbacks from a master/detail database import view: connection, database, master
 * and detail tables, structure column, import and cancel.
 */
using EvtaRix.JChemExcel.Base.Controls;

namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseRelationalViewObserver
    {
        void ViewConnectionInfoProviderChanged();
        void ViewDatabaseChanged();
        void ViewMasterTableChanged();
        void ViewDetailTableChanged();
        void ViewStructureColumnChanged();
        void ViewImportClicked();
        void ViewCancelClicked();
    }
}
