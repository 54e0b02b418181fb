/*
 * A form that holds its own presenter and exposes the inner import view, so form and view have
 * separate observers.
 */
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.ImportFromDatabase
{
    public interface IImportFromDatabaseViewForm : IForm
    {
        IImportFromDatabaseViewFormObserver Presenter { get; set; }

        IImportFromDatabaseView ImportFromDatabaseView { get; }
    }
}
