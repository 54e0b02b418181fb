/*
 * Adds header and key-column events, for the file and the worksheet, to the file import observer.
 * IImportFileViewObserver already brings in the other two listed interfaces.
 */
using EvtaRix.JChemExcel.Base.Controls;
using EvtaRix.JChemExcel.Base.ExcelMapper;

namespace EvtaRix.JChemExcel.Base.IO
{
    public interface IImportFileByKeyViewObserver : IImportFileViewObserver, IExcelColumnMapperViewObserver, IBackgroundWorkerPresenterObserver
    {
        void ViewCreateHeaderChanged();
        
        void FileKeyColumnChanged();
        
        void WorksheetKeyColumnChanged();

        

    }
}
